/*
 * Writes business objects to a Modbus client. Each IBizSetter is filled with its data, and its
 * write blocks are then sent through ReadWriteExpandedMultiblockRegisters. The list overload fills
 * one setter per item and sends all their blocks in SplitBlockAuto batches while holding a lock on
 * the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.Common
{
    public static class IBizSetterEx
    {
        public static void SetData<T>(this IModbus client, IBizSetter<T> bizSetter, T data)
        {
            if (client == null)
                return;
            if (bizSetter == null)
                return;
            if (data == null)
                return;

            // FillData must run before GetBlocksWrite so the blocks carry the new values.
            bizSetter.FillData(data);
            client.ReadWriteExpandedMultiblockRegisters(bizSetter.GetBlocksWrite().ToArray());
        }

        public static void SetData<T>(this IModbus client, Func<T, IBizSetter<T>> ctor, List<T> data)
        {
            if (client == null)
                return;
            if (ctor == null)
                return;
            if (data == null || data.Count <= 0)
                return;

            // Null items are dropped. Each remaining item gets its own setter from ctor, which is
            // filled with that item.
            var toBe =
                data
                .Where(f => f != null)
                .Select(f => 
                {
                    var x = ctor(f);
                    x.FillData(f);
                    return x;
                }).ToList();

            var block = toBe.SelectMany(f => f.GetBlocksWrite()).ToArray();
            lock (client)
            {
                foreach (var curr in block.SplitBlockAuto())
                    client.ReadWriteExpandedMultiblockRegisters(curr.ToArray());
            }
        }
    }
}
