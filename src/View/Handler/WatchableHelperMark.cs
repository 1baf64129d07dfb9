/*
 * Keeps a shared list of marked properties per device and uses it to compare device data with
 * edited configurations, or to write those edits back. MarkForChanges and UnmarkForChanges add and
 * remove marks keyed by address, order and property name. MakeChanges and MakeData keep only the
 * marks for the client's endpoint address, read the device rows through GetData, and pair each row
 * with the configuration row of equal order. They then pass the marked names to WatchableHelper,
 * which returns change records or writes the edits into device rows.
 */
using LanvoNix.Modbus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace LanvoNix.View.Handler
{
    public class WatchableHelperMark<T> : WatchableHelperBase<T>
        where T: class
    {
        /// <summary>
        /// One marked property. Queries compare its Address, Order and PropName separately, so the
        /// class needs no equality of its own.
        /// </summary>
        protected sealed class MarkingKey
        {
            public string Address { get; set; }

            public WatchableHelper.InnerOrder Order { get; set; }

            public string PropName { get; set; }

            public override string ToString() => string.Format("{0}, ({1}), {2}", Address, Order, PropName);
        }

        /// <summary>
        /// MarkForChanges appends without checking, so the same mark can appear more than once;
        /// UnmarkForChanges removes every copy.
        /// </summary>
        protected readonly List<MarkingKey> _listMarked = new List<MarkingKey>();

        public WatchableOption Option { get; set; } = WatchableOption.None;

        public override List<XChangesCore> MakeChanges(ModbusTcpClient d, BindingList<T> configs)
        {
            string ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<T> listDevice = GetData(d, CancellationToken.None);

            List<MarkingKey> listMarked = _listMarked.Where(f => f.Address == ipCurr).ToList();

            List<T> listAfter = configs.Where(f => GetAddress(f) == ipCurr).ToList();

            // Orders come from both sides, so an order found on only one side still gets an entry,
            // with curr or afte null below. For example, device orders (1,0),(1,1) and config
            // orders (1,1),(2,0) give three orders.
            List<WatchableHelper.InnerOrder> listOrder =
                listDevice.Concat(listAfter).Select(GetOrder).Distinct()
                    .OrderBy(f => f.Index1)
                    .ThenBy(f => f.Index2)
                    .ToList();

            // The formatter lambda writes into this one shared out target. It returns src only
            // when TryFormat returns true; when TryFormat is null or returns false, it returns the
            // raw value dv.
            object src = new object();

            var vlist = listOrder.Select(
                    idx =>
                    {
                        var list = listMarked.Where(f => f.Order.Equals(idx)).Select(f => f.PropName).ToList();

                        T curr = listDevice.Where(f => GetOrder(f).Equals(idx)).FirstOrDefault();
                        T afte = listAfter.Where(f => GetOrder(f).Equals(idx)).FirstOrDefault();

                        // Alias and subsection come from the device row. For an order that exists
                        // only in configs, curr is null and null is passed to these delegates.
                        string alias = GetAlias?.Invoke(curr) ?? string.Empty;
                        ushort? dev = GetSubSection?.Invoke(curr);
                        var lc = WatchableHelper.GetChangesBetween(curr, afte, list, dev, alias, (config, propName, dv) => 
                            TryFormat?.Invoke(config, propName, dv, out src) == true ? src : dv, DiffType, IgnoreType).ToList();

                        // With OmitPreviousValue set, Prev is cleared on each record so only new
                        // values are reported.
                        if (Option.HasFlag(WatchableOption.OmitPreviousValue))
                        {
                            foreach (var one in lc)
                            {
                                one.Prev = null;
                            }
                        }

                        return Tuple.Create(idx, lc);
                    }).OrderBy(f => f.Item1.Index1)
                    .ThenBy(f => f.Item1.Index2)
                    .SelectMany(f => f.Item2)
                    .ToList();

            return vlist;
        }

        public override List<T> MakeData(ModbusTcpClient d, BindingList<T> configs)
        {
            string ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            List<MarkingKey> listMarked = _listMarked.Where(f => f.Address == ipCurr).ToList();

            List<T> listDevice = GetData(d, CancellationToken.None);
            List<T> listAfter = configs.Where(f => GetAddress(f) == ipCurr).ToList();

            // Only device rows are visited, so configuration rows without a device counterpart are
            // ignored; aft may be null.
            var vlist = listDevice.Select(dev =>
                {
                    WatchableHelper.InnerOrder io = GetOrder(dev);
                    T aft = listAfter.Where(f => GetOrder(f).Equals(io)).FirstOrDefault();

                    var list = listMarked.Where(f => f.Order.Equals(io)).Select(f => f.PropName).ToList();
                    // Rows for which WriteChangesBetween reports nothing become null and are
                    // filtered out, then sorted by Index1, then Index2.
                    return WatchableHelper.WriteChangesBetween(dev, aft, list, DiffType) ? Tuple.Create(dev, io) : null;
                }).Where(f => f != null).OrderBy(f => f.Item2.Index1)
                .ThenBy(f => f.Item2.Index2)
                .Select(f => f.Item1).ToList();

            return vlist;
        }

        public void MarkForChanges(T data, params string[] arrayPropName)
        {
            // A null or empty name list adds nothing.
            if (arrayPropName == null || !arrayPropName.Any()) return;

            string addr = GetAddress?.Invoke(data) ?? string.Empty;
            // A missing GetOrder falls back to a default InnerOrder, and a missing GetAddress to
            // an empty address.
            WatchableHelper.InnerOrder order = GetOrder?.Invoke(data) ?? new WatchableHelper.InnerOrder();

            var listNew = arrayPropName.Select(prop => new MarkingKey
            {
                Address = addr,
                Order = order,
                PropName = prop
            }).ToList();

            _listMarked.AddRange(listNew);
        }

        internal void UnmarkForChanges(T data, params string[] arrayPropName)
        {
            string addr = GetAddress?.Invoke(data) ?? string.Empty;
            WatchableHelper.InnerOrder order = GetOrder?.Invoke(data) ?? new WatchableHelper.InnerOrder();

            // Removes marks that match the address, the order and any of the listed names.
            var del = _listMarked.Where(f => f.Address == addr)
                .Where(f => f.Order.Equals(order))
                .Where(f => arrayPropName.Contains(f.PropName)).ToList();

            // The matches are copied into del first, so removing from _listMarked does not alter a
            // list while it is being enumerated.
            foreach (var f in del) _listMarked.Remove(f);
        }

        /// <summary>
        /// Clears marks for every address, not just one device.
        /// </summary>
        public void UnmarkAll() => _listMarked.Clear();
    }
}
