/*
 * Maps the main unit's aggregation settings between one Modbus read/write brick and a
 * StuffMainAggregationSetup object. GetBlocksRead and GetBlocksWrite hand the brick's blocks to
 * the caller for transfer. MakeStuff decodes the read buffer after a read, and FillData encodes an
 * object into the write buffer before the write blocks are sent. Both directions share one
 * register layout: index 0 holds the default aggregation, then five groups of four registers for
 * Aggr11 to Aggr15, each holding enable, interval high word, interval low word and offset.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class BizMainAggregationSetup : IBizGetter<StuffMainAggregationSetup>, IBizSetter<StuffMainAggregationSetup>
    {
        /// <summary>
        /// One brick owns both the read and the write buffer for the whole aggregation register
        /// range, and every method here works through it.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwAggregation;

        public BizMainAggregationSetup()
        {
            _rwAggregation = new ModbusBrickMainReadWrite(0, 3801, 22, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // This is an iterator, so nothing runs until it is enumerated; each brick's read
            // blocks are yielded in array order.
            ModbusBrickMainReadWrite[] list = { _rwAggregation };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetReadBlocks()) yield return r;
            }
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            ModbusBrickMainReadWrite[] list = { _rwAggregation };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetWriteBlocks()) yield return r;
            }
        }

        public StuffMainAggregationSetup MakeStuff()
        {
            StuffMainAggregationSetup r = new StuffMainAggregationSetup();
            // Register values are cast straight to the enums, so a number with no named member
            // still comes through as an undefined enum value rather than failing.
            r.DefaultAggr = (AggregationType)_rwAggregation.BlockRead.Buffer[0];
            r.Aggr11Enable = (EnableState)_rwAggregation.BlockRead.Buffer[1];
            // Group n starts at 1 + 4 × (n − 11), so Aggr13 begins at index 9, with its interval
            // in 10 and 11 and its offset in 12.
            r.Aggr11Interval = IDeviceEx.ToUInt32(_rwAggregation.BlockRead.Buffer, 2);
            r.Aggr11Offset = _rwAggregation.BlockRead.Buffer[4];
            r.Aggr12Enable = (EnableState)_rwAggregation.BlockRead.Buffer[5];
            r.Aggr12Interval = IDeviceEx.ToUInt32(_rwAggregation.BlockRead.Buffer, 6);
            r.Aggr12Offset = _rwAggregation.BlockRead.Buffer[8];
            r.Aggr13Enable = (EnableState)_rwAggregation.BlockRead.Buffer[9];
            r.Aggr13Interval = IDeviceEx.ToUInt32(_rwAggregation.BlockRead.Buffer, 10);
            r.Aggr13Offset = _rwAggregation.BlockRead.Buffer[12];
            r.Aggr14Enable = (EnableState)_rwAggregation.BlockRead.Buffer[13];
            r.Aggr14Interval = IDeviceEx.ToUInt32(_rwAggregation.BlockRead.Buffer, 14);
            r.Aggr14Offset = _rwAggregation.BlockRead.Buffer[16];
            r.Aggr15Enable = (EnableState)_rwAggregation.BlockRead.Buffer[17];
            r.Aggr15Interval = IDeviceEx.ToUInt32(_rwAggregation.BlockRead.Buffer, 18);
            r.Aggr15Offset = _rwAggregation.BlockRead.Buffer[20];
            return r;
        }

        public void FillData(StuffMainAggregationSetup r)
        {
            _rwAggregation.BlockWrite.Buffer[0] = (ushort)r.DefaultAggr;
            _rwAggregation.BlockWrite.Buffer[1] = (ushort)r.Aggr11Enable;
            // Intervals are split high word first: 70000 (0x11170) puts 1 in index 2 and 4464 in
            // index 3.
            _rwAggregation.BlockWrite.Buffer[2] = (ushort)(r.Aggr11Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[3] = (ushort)(r.Aggr11Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[4] = r.Aggr11Offset;
            _rwAggregation.BlockWrite.Buffer[5] = (ushort)r.Aggr12Enable;
            _rwAggregation.BlockWrite.Buffer[6] = (ushort)(r.Aggr12Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[7] = (ushort)(r.Aggr12Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[8] = r.Aggr12Offset;
            _rwAggregation.BlockWrite.Buffer[9] = (ushort)r.Aggr13Enable;
            _rwAggregation.BlockWrite.Buffer[10] = (ushort)(r.Aggr13Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[11] = (ushort)(r.Aggr13Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[12] = r.Aggr13Offset;
            _rwAggregation.BlockWrite.Buffer[13] = (ushort)r.Aggr14Enable;
            _rwAggregation.BlockWrite.Buffer[14] = (ushort)(r.Aggr14Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[15] = (ushort)(r.Aggr14Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[16] = r.Aggr14Offset;
            _rwAggregation.BlockWrite.Buffer[17] = (ushort)r.Aggr15Enable;
            _rwAggregation.BlockWrite.Buffer[18] = (ushort)(r.Aggr15Interval >> 16);
            _rwAggregation.BlockWrite.Buffer[19] = (ushort)(r.Aggr15Interval & 0xFFFF);
            _rwAggregation.BlockWrite.Buffer[20] = r.Aggr15Offset;
        }
    }
}
