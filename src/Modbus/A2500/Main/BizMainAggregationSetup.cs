/*
 * Converts the main unit's aggregation settings between a single Modbus read/write brick and a
 * StuffMainAggregationSetup. Reading runs GetBlocksRead to expose the read blocks, then MakeStuff
 * decodes whatever the read buffer holds at that moment. Writing runs the other way: FillData
 * encodes a settings object into the write buffer, then GetBlocksWrite hands out the blocks to
 * send. Backup and restore expose the same read and write blocks directly, so both directions
 * share one register layout.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainAggregationSetup : IBizGetter<StuffMainAggregationSetup>, IBizSetter<StuffMainAggregationSetup>, IBizBackup
    {
        /// <summary>
        /// The brick's BlockRead and BlockWrite buffers are used independently, so MakeStuff never
        /// sees values placed by FillData until they have been written and read back.
        /// </summary>
        readonly ModbusBrickMainReadWrite _rwAggregation;

        #region - Cstor -
        public BizMainAggregationSetup()
        {
            _rwAggregation = new ModbusBrickMainReadWrite(
                0, 4221, 22, 1);
        }
        #endregion - Cstor -

        #region - IBizGetter -
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var rw in new [] { _rwAggregation })
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
        }
        #endregion - IBizGetter -

        #region - IBizSetter -
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var rw in new[] { _rwAggregation })
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
        }
        #endregion - IBizSetter -

        #region - IBizGetter -
        /// <summary>
        /// Index 0 holds the default type, then each of the five slots takes four words from base 1
        /// + 4k: the enable flag at base, the 32-bit interval across base+1 and base+2, and the
        /// offset at base+3. For example, slot 13 (k = 2) has base 9, so enable is 9, interval
        /// 10–11 and offset 12. Enum casts do no range checks, so an undefined register value still
        /// becomes an enum value.
        /// </summary>
        public StuffMainAggregationSetup MakeStuff()
        {
            return new StuffMainAggregationSetup
            {
                DefaultAggr = (AggregationType)_rwAggregation.BlockRead.Buffer[0],
                Aggr11Enable = (EnableState)_rwAggregation.BlockRead.Buffer[ 1],
                Aggr11Interval = _rwAggregation.BlockRead.Buffer.ToUInt32( 2),
                Aggr11Offset = _rwAggregation.BlockRead.Buffer[ 4],
                Aggr12Enable = (EnableState)_rwAggregation.BlockRead.Buffer[ 5],
                Aggr12Interval = _rwAggregation.BlockRead.Buffer.ToUInt32( 6),
                Aggr12Offset = _rwAggregation.BlockRead.Buffer[ 8],
                Aggr13Enable = (EnableState)_rwAggregation.BlockRead.Buffer[ 9],
                Aggr13Interval = _rwAggregation.BlockRead.Buffer.ToUInt32( 10),
                Aggr13Offset = _rwAggregation.BlockRead.Buffer[ 12],
                Aggr14Enable = (EnableState)_rwAggregation.BlockRead.Buffer[ 13],
                Aggr14Interval = _rwAggregation.BlockRead.Buffer.ToUInt32( 14),
                Aggr14Offset = _rwAggregation.BlockRead.Buffer[ 16],
                Aggr15Enable = (EnableState)_rwAggregation.BlockRead.Buffer[ 17],
                Aggr15Interval = _rwAggregation.BlockRead.Buffer.ToUInt32( 18),
                Aggr15Offset = _rwAggregation.BlockRead.Buffer[ 20]
            };
        }
        #endregion - IBizGetter -

        #region - IBizSetter -
        /// <summary>
        /// This mirrors the MakeStuff layout, with the interval's high 16 bits at the lower index.
        /// For example, an interval of 70000 (0x00011170) stores 1 at index 2 and 4464 (0x1170) at
        /// index 3. Any change to these indices must be matched in MakeStuff.
        /// </summary>
        public void FillData(StuffMainAggregationSetup r)
        {
            _rwAggregation.BlockWrite.Buffer[ 0] = (ushort)r.DefaultAggr;
            _rwAggregation.BlockWrite.Buffer[ 1] = (ushort)r.Aggr11Enable;
            _rwAggregation.BlockWrite.Buffer[ 2] = (ushort)(r.Aggr11Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[ 3] = (ushort)(r.Aggr11Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[ 4] = r.Aggr11Offset;
            _rwAggregation.BlockWrite.Buffer[ 5] = (ushort)r.Aggr12Enable;
            _rwAggregation.BlockWrite.Buffer[ 6] = (ushort)(r.Aggr12Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[ 7] = (ushort)(r.Aggr12Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[ 8] = r.Aggr12Offset;
            _rwAggregation.BlockWrite.Buffer[ 9] = (ushort)r.Aggr13Enable;
            _rwAggregation.BlockWrite.Buffer[ 10] = (ushort)(r.Aggr13Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[ 11] = (ushort)(r.Aggr13Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[ 12] = r.Aggr13Offset;
            _rwAggregation.BlockWrite.Buffer[ 13] = (ushort)r.Aggr14Enable;
            _rwAggregation.BlockWrite.Buffer[ 14] = (ushort)(r.Aggr14Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[ 15] = (ushort)(r.Aggr14Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[ 16] = r.Aggr14Offset;
            _rwAggregation.BlockWrite.Buffer[ 17] = (ushort)r.Aggr15Enable;
            _rwAggregation.BlockWrite.Buffer[ 18] = (ushort)(r.Aggr15Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[ 19] = (ushort)(r.Aggr15Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[ 20] = r.Aggr15Offset;
        }
        #endregion - IBizSetter -

        #region - IBizBackup -
        /// <summary>
        /// The yielded block is the live read block, so a backup captures whatever the last read
        /// left in it.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwAggregation.BlockRead;
        }
        #endregion - IBizBackup -

        #region - IBizRestore -
        /// <summary>
        /// A restore sends the current contents of the write buffer, so FillData must have been
        /// called with the values to restore.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwAggregation.BlockWrite;
        }
        #endregion - IBizRestore -
    }
}
