/*
 * Builds the Modbus read plan and the decoded peak record for one module. The constructor picks a
 * word layout and a decoder by module type, then anchors each layout block at the module's base
 * register. GetBlocksRead yields those blocks for reading. MakeStuff then folds the same blocks
 * into one buffer and hands it to the type's decoder. Both methods share the same guards, so an
 * out-of-range ID or an unmapped type gives no blocks and a null record. MakeStuff decodes
 * whatever the blocks hold when it is called, so the yielded blocks are read first.
 */
using System.Linq;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
    public class BizMeasPeak : IBizGetter<StuffMeas>
    {
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }

        /// <summary>
        /// Blocks from the type's MakeWords, each anchored at the module base address; stays null
        /// when GetInfo returns null or the pair has no word list.
        /// </summary>
        readonly List<ModbusBlockMeas> _listMeasured;
        /// <summary>
        /// Word-list and decoder pair for the module type, or null for types GetInfo does not map.
        /// </summary>
        readonly InfoMeasCtor _innerMeasCtor;



        #region Con/Destructor
        public BizMeasPeak(ushort id, ModuleType moduleType)
        {
            this.ModuleID = id;
            this.ModuleType = moduleType;

            // Base register: the main unit starts at 32001, and other modules start at 32601 plus
            // 600 per slot above MODULE_MIN. For example, MODULE_MIN + 2 gives 32601 + 1200 =
            // 33801.
            var addr = (uint)(id == _MyConstants.MAIN ? 32001 : 32601 + (this.ModuleID - _MyConstants.MODULE_MIN) * 600);


            _innerMeasCtor = GetInfo(moduleType);
            if (_innerMeasCtor != null && _innerMeasCtor.MakeWords != null)
            {
                // ToList enumerates MakeWords once, so the same block instances are anchored here,
                // yielded for reading, and combined later in MakeStuff; re-enumerating the
                // iterator would create fresh, unread blocks.
                _listMeasured = _innerMeasCtor.MakeWords().ToList();
                foreach (var item in _listMeasured)
                    item.MakeBlock(addr);
            }
        }
        #endregion




        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // IDs other than MAIN must lie within MODULE_MIN..MODULE_MAX; any other ID reads
            // nothing, whatever address the constructor computed.
            if (this.ModuleID != _MyConstants.MAIN && (_MyConstants.MODULE_MIN > this.ModuleID || this.ModuleID > _MyConstants.MODULE_MAX))
                yield break;

            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
                yield break;

            // Blocks whose BlockToRead is null are skipped rather than yielded.
            foreach (var item in _listMeasured)
            {
                if (item.BlockToRead != null)
                    yield return item.BlockToRead;
            }
        }

        public StuffMeas MakeStuff()
        {
            if (this.ModuleID != _MyConstants.MAIN && (_MyConstants.MODULE_MIN > this.ModuleID || this.ModuleID > _MyConstants.MODULE_MAX))
                return null;

            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
                return null;

            // Decoders index this buffer by the same offsets given in MakeWords, for example
            // offset 500 for the first min timestamp.
            var buffer = ModbusBlockMeas.MakeBuffer(_listMeasured);
            // Each decoder returns null for a null buffer or one shorter than 600 entries, and
            // that null is passed on.
            var obj = _innerMeasCtor.Constructor(buffer);
            if (obj == null)
                return null;

            // Decoders fill only measured values, so the module identity is stamped here on every
            // returned record.
            obj.ModuleID = this.ModuleID;
            obj.ModuleType = this.ModuleType;

            return obj;
        }



        /// <summary>
        /// Maps each module type to its layout and decoder; an unmapped type returns null, which
        /// disables both reading and decoding for this instance.
        /// </summary>
        static InfoMeasCtor GetInfo(ModuleType type)
        {
            switch (type)
            {
                case ModuleType.Main: 
                    return new InfoMeasCtor(StuffMeasPeakMain.MakeWords, StuffMeasPeakMain.MakeStuff);
                case ModuleType.AI: 
                    return new InfoMeasCtor(StuffMeasPeakAI.MakeWords, StuffMeasPeakAI.MakeStuff);
                case ModuleType.AO: 
                    return new InfoMeasCtor(StuffMeasPeakAO.MakeWords, StuffMeasPeakAO.MakeStuff);
                case ModuleType.A4D2: 
                    return new InfoMeasCtor(StuffMeasPeakA4D2.MakeWords, StuffMeasPeakA4D2.MakeStuff);
                case ModuleType.A2D4: 
                    return new InfoMeasCtor(StuffMeasPeakA2D4.MakeWords, StuffMeasPeakA2D4.MakeStuff);
                case ModuleType.DC: 
                    return new InfoMeasCtor(StuffMeasPeakDC.MakeWords, StuffMeasPeakDC.MakeStuff);
                case ModuleType.RTD: 
                    return new InfoMeasCtor(StuffMeasPeakRTD.MakeWords, StuffMeasPeakRTD.MakeStuff);
                case ModuleType.ELD: 
                    return new InfoMeasCtor(StuffMeasPeakELD.MakeWords, StuffMeasPeakELD.MakeStuff);
                case ModuleType.TEMP: 
                    return new InfoMeasCtor(StuffMeasPeakTEMP.MakeWords, StuffMeasPeakTEMP.MakeStuff);
                default: return null;
            }
        }
    }
}
