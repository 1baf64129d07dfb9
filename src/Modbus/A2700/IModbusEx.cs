/*
 * Sends Modbus register reads and writes through an IModbus's expanded multiblock call.
 * ReadWithPage and WriteWithPage each wrap a single paged block. The ProcessGetter and
 * ProcessSetter methods gather blocks from getter or setter objects and total their request and
 * response byte lengths. From those totals they work out how many batches the limits need, then
 * let SplitBlock2 cut the blocks into that many equal-count batches, sent one after another.
 * SplitBlock instead builds batches greedily from running byte totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700
{
    public static class IModbusEx
    {
        internal static void ReadWithPage(this IModbus it, UInt32 page, UInt32 address, UInt32 length, UInt16[] buffer)
        {
            // The read block holds its own buffer; after the call its first length registers are
            // copied into the caller's buffer, which must hold at least length elements.
            ModbusBlockRead read = new ModbusBlockRead(page, address, length);
            it.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { read });
            Array.Copy(read.Buffer, buffer, length);
        }

        internal static void WriteWithPage(this IModbus it, UInt32 page, UInt32 address, UInt32 length, UInt16[] data)
        {
            ModbusBlockWrite write = new ModbusBlockWrite(page, address, length, data);
            it.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { write });
        }

        internal static void ProcessGetter<T>(this IModbus it, IEnumerable<IBizGetter<T>> list, uint maxReq)
        {
            // Each getter may contribute several blocks, so all are flattened into one array and
            // the batch count is worked out over the whole set.
            IModbusBlock[] blocks = list.SelectMany(f => f.GetBlocksRead()).ToArray();
            uint totalReq = blocks.Aggregate(0U, (f, g) => f + g.GetRequestByteLength());

            uint div = 1;
            if (totalReq > maxReq)
            {
                // Ceiling division: a totalReq of 250 with a maxReq of 100 gives 2, plus 1 for the
                // remainder, so 3 batches. A maxReq of zero with a larger total throws on the
                // division.
                div = (totalReq / maxReq) + ((totalReq % maxReq) > 0 ? 1U : 0U);
            }

            var blocks2 = IModbusEx.SplitBlock2(blocks, (int)div);
            foreach(var subset in blocks2)
                it.ReadWriteExpandedMultiblockRegisters(subset.ToArray());
        }

        internal static void ProcessGetter<T>(this IModbus it, IEnumerable<IBizGetter<T>> list, uint maxReq, uint maxResp)
        {
            IModbusBlock[] blocks = list.SelectMany(f => f.GetBlocksRead()).ToArray();
            uint totalReq = blocks.Aggregate(0U, (f, g) => f + g.GetRequestByteLength());
            uint totalResp = blocks.Aggregate(0U, (f, g) => f + g.GetResponseByteLength());

            uint divReq = 1;
            if (totalReq > maxReq)
            {
                divReq = (totalReq / maxReq) + ((totalReq % maxReq) > 0 ? 1U : 0U);
            }

            uint divResp = 1;
            if (totalResp > maxResp)
            {
                divResp = (totalResp / maxResp) + ((totalResp % maxResp) > 0 ? 1U : 0U);
            }

            // div takes the larger of the request and response batch counts, so both limits
            // shape the split.
            uint div = divReq >= divResp ? divReq : divResp;

            var blocks2 = IModbusEx.SplitBlock2(blocks, (int)div);
            // The IModbus instance itself is the lock, so other code locking the same instance
            // cannot slip requests in between these batches.
            lock (it)
            {
                foreach (var subset in blocks2)
                    it.ReadWriteExpandedMultiblockRegisters(subset.ToArray());
            }
        }

        internal static void ProcessSetter<T>(this IModbus it, IEnumerable<IBizSetter<T>> list, uint maxReq, uint maxResp)
        {
            // Same flow as ProcessGetter, but the blocks collected are the write blocks from the
            // setters.
            IModbusBlock[] blocks = list.SelectMany(f => f.GetBlocksWrite()).ToArray();
            uint totalReq = blocks.Aggregate(0U, (f, g) => f + g.GetRequestByteLength());
            uint totalResp = blocks.Aggregate(0U, (f, g) => f + g.GetResponseByteLength());

            uint divReq = 1;            
            if (totalReq > maxReq)
            {
                divReq = (totalReq / maxReq) + ((totalReq % maxReq) > 0 ? 1U : 0U);
            }            

            uint divResp = 1;
            if (totalResp > maxResp)
            {
                divResp = (totalResp / maxResp) + ((totalResp % maxResp) > 0 ? 1U : 0U);
            }

            uint div = divReq >= divResp ? divReq : divResp;

            var blocks2 = IModbusEx.SplitBlock2(blocks, (int)divReq);
            lock(it)
            {
                foreach (var subset in blocks2)
                    it.ReadWriteExpandedMultiblockRegisters(subset.ToArray());
            }
        }

        internal static IEnumerable<IEnumerable<IModbusBlock>> SplitBlock(this IModbusBlock[] blocks, uint maxReq)
        {
            if (blocks == null || blocks.Length == 0)
                yield break;

            uint totalReq = 0;
            List<IModbusBlock> subset = new List<IModbusBlock>();
            foreach (var each in blocks)
            {
                uint reqLen = each.GetRequestByteLength();
                // A batch closes when adding the next block would reach or pass maxReq: with a
                // maxReq of 100 and lengths 40, 40 and 30, the first two go out together and 30
                // starts a new batch. The Count check keeps a single oversized block from yielding
                // an empty batch, so that block goes out alone.
                if ((totalReq + reqLen) >= maxReq && subset.Count > 0)
                {
                    yield return subset;
                    totalReq = 0;                    
                    subset = new List<IModbusBlock>();
                }

                totalReq += reqLen;
                subset.Add(each);
            }

            if (subset.Count > 0)
                yield return subset;
        }

        internal static IEnumerable<IEnumerable<IModbusBlock>> SplitBlock(this IModbusBlock[] blocks, uint maxReq, uint maxResp)
        {
            if (blocks == null || blocks.Length == 0)
                yield break;

            uint totalReq = 0;
            uint totalResp = 0;
            List<IModbusBlock> subset = new List<IModbusBlock>();
            foreach (var each in blocks)
            {
                uint reqLen = each.GetRequestByteLength();
                uint respLen = each.GetResponseByteLength();

                // Either limit closes the batch, and both running totals reset together because
                // the current block starts a fresh batch.
                if((totalReq+reqLen) >= maxReq && subset.Count > 0)
                {
                    yield return subset;
                    totalResp = totalReq = 0;
                    subset = new List<IModbusBlock>();
                }
                else if((totalResp + respLen) >= maxResp && subset.Count > 0)
                {
                    yield return subset;
                    totalResp = totalReq = 0;
                    subset = new List<IModbusBlock>();
                }

                totalReq += reqLen;
                totalResp += respLen;
                subset.Add(each);
            }

            if (subset.Count > 0)
                yield return subset;
        }

        internal static IEnumerable<IEnumerable<IModbusBlock>> SplitBlock2(IModbusBlock[] blocks, int div)
        {
            if (blocks == null || blocks.Length == 0)
                yield break;

            // With one batch or fewer, the original array is returned whole as a single batch.
            if(div <= 1)
            {
                yield return blocks;
                yield break;
            }
            
            // maxCount is the ceiling of blocks per batch, so 10 blocks with a div of 3 give 4 per
            // batch: batches of 4, 4 and 2. Batches are even by block count, not by bytes, and can
            // number fewer than div, as 5 blocks with a div of 4 give 2, 2 and 1.
            int maxCount =  (blocks.Length / div) + ((blocks.Length % div) > 0 ? 1 : 0);
            for(var i = 0; i < blocks.Length; i+=maxCount)
            {
                yield return blocks.Skip(i).Take(maxCount).ToArray();
            }

        }
    }
}
