/*
 * Reads business objects from a Modbus client. Each IBizGetter lists the register blocks it needs,
 * those blocks are passed to ReadWriteExpandedMultiblockRegisters, and each getter's MakeStuff
 * then builds its result. The list overloads first gather the blocks of every getter, split them
 * with SplitBlockAuto, and send each batch while holding a lock on the client. Results are built
 * only after all batches are sent, and they come back in the order of the ids or getters given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace LanvoNix.Modbus.Common
{
    public static class IBizGetterEx
    {
        /// <summary>
        /// A null client or getter returns default(T) without touching the device. Otherwise the
        /// blocks are exchanged first and MakeStuff is called after.
        /// </summary>
        public static T GetData<T>(this IModbus client, IBizGetter<T> bizGetter)
        {
            if (client == null)
                return default(T);
            if (bizGetter == null)
                return default(T);

            client.ReadWriteExpandedMultiblockRegisters(bizGetter.GetBlocksRead().ToArray());
            return bizGetter.MakeStuff();
        }

        public static List<T> GetData<T>(this IModbus client, Func<ushort, IBizGetter<T>> ctor, int start = 0, int count = 40, IModbusBlock[] listBlkRedundancy = null)
        {
            // Ids run from start upward; each is cast to ushort, so values above 65535 wrap. Without
            // a range the 40 module ids from 0 are scanned, as the module readers ask.
            var ids = Enumerable.Range(start, count).Select(f => (ushort)f).ToList();
            return GetData(client, ctor, ids, listBlkRedundancy);
        }

        /// <summary>
        /// ctor makes one getter per id, and results come back in id order. A null client, a null
        /// ctor or an empty id list yields an empty list.
        /// </summary>
        public static List<T> GetData<T>(this IModbus client, Func<ushort, IBizGetter<T>> ctor, List<ushort> ids, IModbusBlock[] listBlkRedundancy = null)
        {
            if (client == null)
                return new List<T>();
            if (ids == null || ids.Count <= 0)
                return new List<T>();
            if (ctor == null)
                return new List<T>();

            var apply = ids.Select(ctor).ToList();
            var block = apply.SelectMany(f => f.GetBlocksRead()).ToList();
            // Extra blocks are added after the getters' blocks and go out in the same batches, but
            // no result is built from them.
            if (listBlkRedundancy != null && listBlkRedundancy.Any())
                block.AddRange(listBlkRedundancy);
            // Locking on the client object stops batches from other code that locks the same
            // client from being sent between these batches.
            lock (client)
            {
                foreach (var curr in block.ToArray().SplitBlockAuto())
                    client.ReadWriteExpandedMultiblockRegisters(curr.ToArray());
            }

            return apply.Select(f => f.MakeStuff()).ToList();
        }

        /// <summary>
        /// Follows the same flow as the ushort overload but accepts any key type, and it takes no
        /// extra blocks.
        /// </summary>
        public static List<T> GetData<T, TU>(this IModbus client, Func<TU, IBizGetter<T>> ctor, List<TU> ids)
        {
            if (client == null)
                return new List<T>();
            if (ids == null || ids.Count <= 0)
                return new List<T>();
            if (ctor == null)
                return new List<T>();

            var apply = ids.Select(ctor).ToList();
            var block = apply.SelectMany(f => f.GetBlocksRead()).ToArray();
            lock (client)
            {
                foreach (var curr in block.SplitBlockAuto())
                    client.ReadWriteExpandedMultiblockRegisters(curr.ToArray());
            }

            return apply.Select(f => f.MakeStuff()).ToList();
        }    

        /// <summary>
        /// The getters are used as given, and each one's result comes back in list order after
        /// every batch is sent.
        /// </summary>
        public static List<T> GetData<T>(this IModbus client, List<IBizGetter<T>> listBiz)        {

            var block = listBiz.SelectMany(f => f.GetBlocksRead()).ToArray();

            lock (client)
            {
                foreach (var curr in block.SplitBlockAuto())
                    client.ReadWriteExpandedMultiblockRegisters(curr.ToArray());
            }

            return listBiz.Select(f => f.MakeStuff()).ToList();
        }
    }
}
