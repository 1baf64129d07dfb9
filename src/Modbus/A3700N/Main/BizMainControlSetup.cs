/*
 * Moves the main unit's test-mode timeout and test mode between Modbus blocks and a
 * StuffMainControlSetup object. The timeout lives in a read/write brick, while the mode uses a
 * separate read block and write block. FillData encodes both values into the write buffers and
 * records which sections the caller wants written. GetBlocksWriteSmart then uses that record to
 * choose which write blocks go out, so FillData has to be called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;


namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class BizMainControlSetup : IBizGetter<StuffMainControlSetup>, IBizSetterSmart<StuffMainControlSetup>
    {
        private readonly ModbusBrickMainReadWrite _rwTestModeTimeout;
        private readonly ModbusBlockRead _rTestMode;
        private readonly ModbusBlockWrite _wTestMode;

        /// <summary>
        /// Null means a full write. The FillData overloads set this field and only
        /// GetBlocksWriteSmart reads it. The caller's list reference is kept, not copied.
        /// </summary>
        private List<SectionType> _sections;
        public BizMainControlSetup()
        {
            _rwTestModeTimeout = new ModbusBrickMainReadWrite(0, 4001, 2, 1);
            _rTestMode = new ModbusBlockRead(0, 8051, 1);
            _wTestMode = new ModbusBlockWrite(0, 8051, 1);
            _sections = null;
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            ModbusBrickMainReadWrite[] list = { _rwTestModeTimeout };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetReadBlocks()) yield return r;
            }
            yield return _rTestMode;

        }
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            ModbusBrickMainReadWrite[] list = { _rwTestModeTimeout };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetWriteBlocks()) yield return r;
            }
            yield return _wTestMode;
        }
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
            {
                return GetBlocksWrite();
            }

            // Sorting by enum value fixes the block order. A section listed twice yields its
            // blocks twice. A list holding only other sections yields no blocks at all, rather
            // than the full set.
            var list = _sections.OrderBy(f => f)
                .SelectMany(f =>
                {
                    switch (f)
                    {
                        case SectionType.Main_DemoMode:
                            return new List<IModbusBlock> { _wTestMode };
                        case SectionType.Main_DemoTimeout:
                            return _rwTestModeTimeout.GetWriteBlocks();
                    }
                    // Sections this class does not own give an empty list, so they add no blocks.
                    return new List<IModbusBlock>();
                })
                .Where(f => f != null)
                .ToList();
            return list;
        }

        public StuffMainControlSetup MakeStuff()
        {
            StuffMainControlSetup r = new StuffMainControlSetup();
            r.TestTimeout = _rwTestModeTimeout.BlockRead.Buffer[0];
            r.TestMode = (MainTestMode)_rTestMode.Buffer[0];
            return r;
        }

        public void FillData(StuffMainControlSetup r)
        {
            this._sections = null;
            FillDataInner(r);
        }
        public void FillData(StuffMainControlSetup r, List<SectionType> sections)
        {
            this._sections = sections;
            FillDataInner(r);
        }
        private void FillDataInner(StuffMainControlSetup r)
        {
            // Both buffers are always filled; the section selection only decides which blocks are
            // sent.
            _rwTestModeTimeout.BlockWrite.Buffer[0] = r.TestTimeout;
            _wTestMode.Buffer[0] = (ushort)r.TestMode;
        }
    }
}
