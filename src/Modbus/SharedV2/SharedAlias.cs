/*
 * Caches one shared-settings object per device address and refreshes it from that device's Modbus
 * TCP client. Entries are created lazily through SharedAliasFactory, which returns null for types
 * it does not handle, so such addresses are never cached. Update refreshes a batch and raises
 * OnReported with only the addresses whose settings changed, while GetData refreshes one entry and
 * returns it. Remove drops entries whose address matches a predicate.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.SharedV2
{
    public static class SharedAlias
    {
        /// <summary>
        /// The key holds no device type, so an address cached for one type is reused whatever type
        /// a later caller passes.
        /// </summary>
        private static readonly ConcurrentDictionary<string, SharedData_Base> _dictionary = new ConcurrentDictionary<string, SharedData_Base>();

        public static event EventHandler<SharedAliasEventArgs> OnReported;

        /// <summary>
        /// Initial load: refreshes every category and raises no event.
        /// </summary>
        public static void UpdateFirst(AccuraType type, List<string> ipAddresses) => Update(type, ipAddresses, SharedCategory.All, suppressEvent: true);
        public static void Update(AccuraType type, List<string> ipAddresses, SharedCategory cate, bool suppressEvent = false)
        {
            // A null or empty list returns at once, so no event is raised.
            if (ipAddresses == null || !ipAddresses.Any()) return;

            List<string> newList = new List<string>();
            foreach (var item in ipAddresses)
            {
                SharedData_Base data;
                _dictionary.TryGetValue(item, out data);

                if (data == null)
                {
                    data = SharedAliasFactory.Create(type, item);
                    if (data == null) continue;

                    _dictionary.TryAdd(item, data);
                }
                // Fixed-port types look the client up by the plain address, and the others first
                // convert the string to an AddressPair. A missing device gives a null client, and
                // each TryUpdate override here then answers false.
                ModbusTcpClient modbus = !type.IsFixedPort() ? ManagerTcpClientWithPort.GetDevice(type, (AddressPair)item)?.Device : ManagerTcpClient.GetDevice(type, item)?.Device;

                // Only addresses whose cached settings reported a change are collected for the
                // event.
                if (data?.TryUpdate(type, modbus, cate) == true)
                    newList.Add(item);
            }

            // The sender is null because the class is static.
            if (newList.Count > 0 && !suppressEvent)
                OnReported?.Invoke(null, new SharedAliasEventArgs(type, cate, newList));
        }

        public static void Remove(Func<string, bool> match)
        {
            // The matching keys are collected into a list first, so the predicate runs over a
            // fixed set before any entry is removed.
            List<string> removedList = _dictionary.Keys.Where(match).ToList();
            foreach (var item in removedList)
            {
                _dictionary.TryRemove(item, out SharedData_Base removed);
            }
        }

        /// <summary>
        /// Refreshes every category, then returns the cached or new entry. The entry is returned
        /// even when the refresh fails or finds no device, so its values may be old or unset.
        /// </summary>
        public static SharedData_Base GetData(AccuraType type, string ipAddr)
        {
            if (String.IsNullOrWhiteSpace(ipAddr)) return null;

            _dictionary.TryGetValue(ipAddr, out SharedData_Base data);
            if (data == null)
            {
                data = SharedAliasFactory.Create(type, ipAddr);
                if (data == null) return null;

                _dictionary.TryAdd(ipAddr, data);
            }
            ModbusTcpClient mcm = !type.IsFixedPort() ? ManagerTcpClientWithPort.GetDevice(type, (AddressPair)ipAddr)?.Device : ManagerTcpClient.GetDevice(type, ipAddr)?.Device;
            data?.TryUpdate(type, mcm, SharedCategory.All);

            return data;
        }
        /// <summary>
        /// Same as the overload above, but refreshes only the given category.
        /// </summary>
        public static SharedData_Base GetData(AccuraType type, string ipAddr, SharedCategory cate)
        {
            if (String.IsNullOrWhiteSpace(ipAddr)) return null;

            _dictionary.TryGetValue(ipAddr, out SharedData_Base data);
            if (data == null)
            {
                data = SharedAliasFactory.Create(type, ipAddr);
                if (data == null) return null;

                _dictionary.TryAdd(ipAddr, data);
            }
            ModbusTcpClient mcm = !type.IsFixedPort() ? ManagerTcpClientWithPort.GetDevice(type, (AddressPair)ipAddr)?.Device : ManagerTcpClient.GetDevice(type, ipAddr)?.Device;
            data?.TryUpdate(type, mcm, cate);

            return data;
        }
    }

    public static class SharedAliasFactory
    {
        /// <summary>
        /// Only A2500, A3500E and A3700N produce an object, which is stamped with the type and
        /// address; every other type gives null.
        /// </summary>
        internal static SharedData_Base Create(AccuraType type, string ipAddr)
        {
            switch (type)
            {
                case AccuraType.A2300: return null;
                case AccuraType.A2500: return new SharedDataA2500() { MapType = type, IPAddress = ipAddr };
                case AccuraType.A2700: return null;
                case AccuraType.A3300E: return null;
                case AccuraType.A3500E: return new SharedDataA3500E() { MapType = type, IPAddress = ipAddr };
                case AccuraType.A3700: return null;
                case AccuraType.A3700N: return new SharedDataA3700N() { MapType = type, IPAddress = ipAddr };
                default: break;
            }
            return null;
        }
    }
}
