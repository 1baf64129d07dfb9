/*
 * Compares entries read from a Modbus TCP device with the configured entries for the same endpoint
 * address, producing either a list of field changes or the device entries that pass the change
 * test. Both methods filter the marked-property list and the configs by the client's address
 * string, match entries by their order key, and sort by Index1 then Index2. Before any diffing, an
 * availability check is applied to the device or the configured entry, depending on CheckMethod;
 * an unavailable entry yields a fallback change or is dropped.
 */
using LanvoNix.Modbus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace LanvoNix.View.Handler
{
    public class WatchableHelperMarkAndCheck<T> : WatchableHelperMark<T> where T : class
    {
        public WatchableCheckMethod CheckMethod { get; set; }

        /// <summary>
        /// The default accepts every entry; a null delegate behaves the same, because a null result
        /// is not equal to false.
        /// </summary>
        public Func<T, bool> CheckAvailability { get; set; } = (t) => true;

        /// <summary>
        /// The default returns null, so unavailable entries produce no change at all.
        /// </summary>
        public Func<T, WatchableHelper.InnerChanges> MakeChangesWhenNotAvailable { get; set; } = (t) => null;

        public override List<XChangesCore> MakeChanges(ModbusTcpClient d, BindingList<T> configs)
        {
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var listDevice = GetData(d, CancellationToken.None);
            var listMarked = _listMarked.Where(f => f.Address == ipCurr).ToList();
            var listAfter = configs.Where(f => GetAddress(f) == ipCurr).ToList();

            // Merges the order keys from both sides so an entry present on only one side still
            // gets a slot, with f1 or f2 null there; e.g. device (0,1),(0,2) and config
            // (0,2),(1,0) give three slots (0,1),(0,2),(1,0).
            var listMasterOrder = listDevice.Concat(listAfter).Select(GetOrder)
                .Distinct().OrderBy(f => f.Index1).ThenBy(f => f.Index2).ToList();

            // Shared out target for TryFormat; the formatter lambda returns it only when
            // formatting succeeds, otherwise the raw value.
            object dst = new object();
            var listData = listMasterOrder.Select(idx =>
            {
                var listMarkedName = listMarked.Where(f => f.Order.Equals(idx)).Select(f => f.PropName).ToList();
                var f1 = listDevice.Where(f => GetOrder(f).Equals(idx)).FirstOrDefault();
                var f2 = listAfter.Where(f => GetOrder(f).Equals(idx)).FirstOrDefault();

                var propName = GetAlias?.Invoke(f1) ?? string.Empty;
                var moduleID = GetSubSection?.Invoke(f1);

                // LastValueOfDevice checks the device entry, any other method checks the
                // configured one.
                if (CheckAvailability?.Invoke(CheckMethod == WatchableCheckMethod.LastValueOfDevice ? f1 : f2) == false)
                {
                    var innerChanges = MakeChangesWhenNotAvailable?.Invoke(f2);
                    // A null slot is removed by the Where after the Select.
                    if (innerChanges == null) return null;
                    var change = new XChangesCore(GetAddress(f1), innerChanges.Name, innerChanges.Prev, innerChanges.Curr)
                    {
                        ModuleID = moduleID
                    };
                    return new { Order = idx, Data = Enumerable.Repeat(change, 1).ToList() };
                }
                else
                {
                    var listChanged = WatchableHelper.GetChangesBetween(f1, f2,
                        listMarkedName, moduleID, propName,
                        (config, name, src) => (TryFormat?.Invoke(config, name, src, out dst) == true) ? dst : src,
                        DiffType, IgnoreType).ToList();
                    return new { Order = idx, Data = listChanged };
                }
            }).Where(f => f != null).OrderBy(f => f.Order.Index1).ThenBy(f => f.Order.Index2).SelectMany(f => f.Data).ToList();

            return listData;
        }

        public override List<T> MakeData(ModbusTcpClient d, BindingList<T> configs)
        {
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var listMarked = _listMarked.Where(f => f.Address == ipCurr).ToList();

            var listDevice = GetData(d, CancellationToken.None);
            var listAfter = configs.Where(f => GetAddress(f) == ipCurr).ToList();
            var listMasterData = listDevice.Select(source =>
            {
                var order = GetOrder(source);
                // Only device orders drive this list, so configured entries missing on the device
                // are ignored and after may be null.
                var after = listAfter.FirstOrDefault(f => GetOrder(f).Equals(order));

                var listMarkedName = listMarked.Where(f => f.Order.Equals(order)).Select(f => f.PropName).ToList();

                if (CheckAvailability?.Invoke(CheckMethod == WatchableCheckMethod.LastValueOfDevice ? source : after) == false) return null;
                // A device entry is returned only when WriteChangesBetween reports true.
                return WatchableHelper.WriteChangesBetween(source, after, listMarkedName, DiffType) ? new { Data = source, Order = order } : null;
            }).Where(f => f != null).OrderBy(f => f.Order.Index1).ThenBy(f => f.Order.Index2).Select(f => f.Data).ToList();

            return listMasterData;
        }
    }
}
