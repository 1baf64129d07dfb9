/*
 * Maps the demo timeout and demo mode between Modbus blocks and a StuffMainControlSetup. Demo mode
 * reads and writes through separate blocks that share one address, while the timeout uses a
 * read/write brick. The FillData overloads store which sections the caller changed, and
 * GetBlocksWriteSmart then returns only the blocks for those sections. FillData must therefore run
 * before GetBlocksWriteSmart, because that method depends on the stored section list.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainControlSetup : IBizGetter<StuffMainControlSetup>, IBizSetterSmart<StuffMainControlSetup>
    {
        readonly ModbusBrickMainReadWrite _rwDemoTimeout;

        readonly ModbusBlockRead _rDemoMode;
        readonly ModbusBlockWrite _wDemoMode;

        /// <summary>
        /// A null or empty list means that no section filter applies, so the smart write sends
        /// every block.
        /// </summary>
        List<Common.SectionType> _sections = null;

        #region - Cstor -
        public BizMainControlSetup()
        {
            _rwDemoTimeout = new ModbusBrickMainReadWrite(0, 6001, 2, 1);
            _rDemoMode = new ModbusBlockRead(0, 8051, 1);
            _wDemoMode = new ModbusBlockWrite(0, 8051, 1);
        }
        #endregion - Cstor -

        #region - IBizGetter -
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var rw in new[] {
                _rwDemoTimeout
            })
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
            yield return _rDemoMode;
        }

        #endregion - IBizGetter -

        #region - IBizSetter -
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var rw in new[] {
                _rwDemoTimeout
            })
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
            yield return _wDemoMode;
        }

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // A null or empty list falls back to the full write set.
            if (_sections?.Any() != true)
                return GetBlocksWrite();
            // The sort sends blocks in enum order, whatever order the caller listed the sections
            // in. There is no Distinct, so a section listed twice sends its blocks twice.
            var r = _sections.OrderBy(f => f).SelectMany(f => {
                switch (f)
                {
                    case Common.SectionType.Main_DemoMode:
                        return new List<IModbusBlock> {
                            _wDemoMode
                        };
                    case Common.SectionType.Main_DemoTimeout:
                        return _rwDemoTimeout.GetWriteBlocks();
                }
                // Section types with no block here produce an empty list, so
                // unknown sections are skipped silently.
                return new List<IModbusBlock>();
            }).Where(f => f != null).ToList();
            return r;
        }
        #endregion - IBizSetter -

        #region - IBizControlGetter -
        public StuffMainControlSetup MakeStuff()
        {
            var r = new StuffMainControlSetup();
            r.DemoTimeout = _rwDemoTimeout.BlockRead.Buffer[0];
            r.DemoMode = (MainDemoMode)_rDemoMode.Buffer[0];
            return r;
        }
        #endregion - IBizControlGetter -

        #region - IBizControlSetter -
        public void FillData(StuffMainControlSetup r)
        {
            // The filter is cleared so that a section list from an earlier partial call cannot
            // narrow this full write.
            _sections = null;
            FillDataInner(r);
        }

        public void FillData(StuffMainControlSetup r, List<Common.SectionType> sections)
        {
            // The caller's list is stored by reference, so changing that list before
            // GetBlocksWriteSmart runs changes which blocks are sent.
            _sections = sections;
            FillDataInner(r);
        }
        private void FillDataInner(StuffMainControlSetup r)
        {
            _rwDemoTimeout.BlockWrite.Buffer[0] = r.DemoTimeout;
            _wDemoMode.Buffer[0] = (ushort)r.DemoMode;
        }
        #endregion - IBizControlSetter -
    }
}
