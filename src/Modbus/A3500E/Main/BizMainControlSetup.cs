/*
 * Bridges one settings object and three Modbus blocks: a read-write brick for the demo timeout,
 * plus separate read and write blocks for demo mode. Reads go through GetBlocksRead and MakeStuff
 * decodes them. Writes are staged into the write buffers by FillData. They are then sent either as
 * every write block or as only the blocks of the sections that FillData recorded.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class BizMainControlSetup : IBizGetter<StuffMainControlSetup>, IBizSetterSmart<StuffMainControlSetup>
    { 
        private readonly ModbusBrickMainReadWrite _rwTestModeTimeout; /* 4001, Demo Timeout */
        private readonly ModbusBlockRead _rTestMode; /* 8051, Demo Mode */
        private readonly ModbusBlockWrite _wTestMode; /* 8051, Demo Mode */

        public BizMainControlSetup()
        {
            _rwTestModeTimeout = new ModbusBrickMainReadWrite(0, 4001, 2, 1);
            _rTestMode         = new ModbusBlockRead(0, 8051, 1);
            _wTestMode         = new ModbusBlockWrite(0, 8051, 1);
        }

        #region IBizGetter

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var rw in new[]{_rwTestModeTimeout}) foreach (var r in rw.GetReadBlocks()) yield return r;
            yield return _rTestMode;
        }

        #endregion

        #region IBizSetter

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var rw in new[]{_rwTestModeTimeout}) foreach (var r in rw.GetWriteBlocks()) yield return r;
            yield return _wTestMode;
        }

        #endregion

        /// <summary>
        /// Needs FillData to have run first. A null or empty section list means every write block,
        /// as from GetBlocksWrite; otherwise only the listed sections' blocks are returned. A
        /// section listed twice yields its blocks twice.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections?.Any() != true) return GetBlocksWrite();

            // Sections are sorted so writes go out in enum order whatever order the caller listed
            // them; unknown sections yield no blocks.
            return _sections.OrderBy(f => f).SelectMany<SectionType, IModbusBlock>(f =>
            {
                switch (f)
                {
                    case SectionType.Main_DemoTimeout: return _rwTestModeTimeout.GetWriteBlocks();
                    case SectionType.Main_DemoMode:    return new List<IModbusBlock>{_wTestMode};
                }
                return Enumerable.Empty<IModbusBlock>();
            }).Where(f => f != null).ToList();
        }

        /// <summary>
        /// Reads only the read-side buffers, so it returns what those hold now, not what FillData
        /// staged. The demo mode word is cast to the enum without a range check.
        /// </summary>
        public StuffMainControlSetup MakeStuff()
        {
            var r = new StuffMainControlSetup();
            r.TestTimeout  = _rwTestModeTimeout.BlockRead.Buffer[0];
            r.TestMode     = (MainTestMode)_rTestMode.Buffer[0];
            return r;
        }

        /// <summary>
        /// Set by each FillData call and read by GetBlocksWriteSmart. The caller's list is kept by
        /// reference, so later changes to it change what the smart write sends.
        /// </summary>
        private List<SectionType> _sections = null;
        public void FillData(StuffMainControlSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        public void FillData(StuffMainControlSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainControlSetup r)
        {
            _rwTestModeTimeout.BlockWrite.Buffer[0] = r.TestTimeout;

            _wTestMode.Buffer[0] = (ushort)r.TestMode;
        }
    }
}
