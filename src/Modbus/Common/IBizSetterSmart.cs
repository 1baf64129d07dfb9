/*
 * Writes only chosen sections of an object to a Modbus client. FillData receives the data and a
 * list of SectionType values, and GetBlocksWriteSmart then gives the blocks to send. An empty
 * block list means nothing is sent. The list overload takes Applicable items that pair data with
 * their sections, and it sends all blocks in SplitBlockAuto batches under a lock on the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.Common
{
    public static class IBizSetterSmartEx
    {
        public static void SetData<T>(this IModbus client, IBizSetterSmart<T> bizSetter, T stuff, List<SectionType> filter)
        {
            if (client == null)
                return;
            if (bizSetter == null)
                return;
            if (stuff == null)
                return;
            // A null filter stops the write, but an empty filter still reaches FillData.
            if (filter == null)
                return;

            bizSetter.FillData(stuff, filter);

            var block = bizSetter.GetBlocksWriteSmart().ToArray();
            // If the filtered fill produced no blocks, the client is not called at all.
            if (block?.Any() != true)             
                return;
            
            client.ReadWriteExpandedMultiblockRegisters(block);
        }

        public static void SetData<T>(this IModbus client, Func<Applicable<T>, IBizSetterSmart<T>> ctor, List<Applicable<T>> data)
        {
            if (client == null)
                return;
            if (ctor == null)
                return;
            if (data == null || data.Count <= 0)
                return;

            // Null Applicable items are skipped. Each other item fills its own setter with its
            // Stuff and Sections.
            var toBe =
                data
                .Where(f => f != null)
                .Select(f =>
                {
                    var x = ctor(f);
                    x.FillData(f.Stuff, f.Sections);
                    return x;
                }).ToList();

            var block = toBe.SelectMany(f => f.GetBlocksWriteSmart())?.ToArray();
            if (block?.Any() != true)
                return;

            lock (client)
            {
                foreach (var curr in block.SplitBlockAuto())
                    client.ReadWriteExpandedMultiblockRegisters(curr.ToArray());
            }
        }
    }
}
