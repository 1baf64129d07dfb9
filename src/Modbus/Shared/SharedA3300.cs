/*
 * Caches, per IP address, the device type, wiring mode and aggregation source read from A3300E
 * meters, and tells subscribers which addresses changed. GetData creates an entry on first use and
 * runs a silent full refresh, or refetches only the values still null. Update runs the refreshes
 * chosen by flags and raises OnReported with the distinct changed addresses. Each refresh reads
 * one value through WatchableHandlerRtu, stores it in the cached entry, and returns true only when
 * it differs from the previous value.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.Shared;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.Modbus.Shared {
    public static class SharedA3300 {
        static SharedA3300() {
            _dict = new ConcurrentDictionary<string, SharedDataA3300>();
        }

        public static event EventHandler<SharedChangedArgs<SharedTypeA3300>> OnReported;

        public static void UpdateFirst(IEnumerable<string> ipAddresses) {
            Update(ipAddresses, SharedTypeA3300.All, true);
        }

        /// <summary>
        /// Null or empty input returns an empty list without raising the event. An address is
        /// listed when any selected refresh changed its value. For example, Alias|WiringMode on an
        /// address where only the wiring mode changed lists that address once.
        /// </summary>
        public static List<string> Update(IEnumerable<string> ipAddresses, SharedTypeA3300 dataType, bool suppressEvent = false) {
            var list = new List<string>();
            if (ipAddresses == null || !(ipAddresses.Count() > 0))
                return list;
            foreach (var ip in ipAddresses) {
                if (dataType.HasFlag(SharedTypeA3300.Alias)) {
                    var r = TryUpdateAccuraType(ip);
                    if (r) list.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA3300.WiringMode)) {
                    var r = TryUpdateWiringMode(ip);
                    if (r) list.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA3300.Aggregation)) {
                    var r = TryUpdateAggregation(ip);
                    if (r) list.Add(ip);
                }
            }

            // An address changed by more than one refresh appears once after Distinct.
            list = list.Distinct().ToList();
            if (OnReported != null && !suppressEvent)
                OnReported(null, new SharedChangedArgs<SharedTypeA3300>(dataType, list));
            return list;
        }

        /// <summary>
        /// Removes every cached address for which match returns false, so match selects the
        /// addresses to keep.
        /// </summary>
        public static void Remove(Func<string, bool> match) {
            var removeKeys = _dict.Keys.Where(f => !match(f)).ToList();
            foreach (var key in removeKeys) {
                SharedDataA3300 value;
                _dict.TryRemove(key, out value);
            }
        }

        #region Read Cache
        private const AccuraType Alias = AccuraType.A3300E;
        private static ConcurrentDictionary<string, SharedDataA3300> _dict;

        public static SharedDataA3300 GetData(string ip) {
            if (string.IsNullOrWhiteSpace(ip))
                return null;
            SharedDataA3300 value;
            _dict.TryGetValue(ip, out value);
            if (value == null) {
                value = new SharedDataA3300() { IPAddress = ip };
                // If another thread added the address first, only that thread's UpdateFirst runs,
                // and the object returned here is not the stored one.
                if(_dict.TryAdd(ip, value))
                    UpdateFirst(new[] { ip });
            } else {
                // Missing values are fetched into the stored entry, so the returned object shows
                // them. The change results are ignored and no event is raised.
                if (!value.Alias.HasValue) TryUpdateAccuraType(ip);
                if (!value.WiringMode.HasValue) TryUpdateWiringMode(ip);
                if(!value.Aggregation.HasValue) TryUpdateAggregation(ip);
            }
            return value;
        }

        /// <summary>
        /// If another thread adds the address between the lookup and TryAdd, this returns false
        /// without reading the device.
        /// </summary>
        private static bool TryUpdateAccuraType(string ipAddress) {
            _dict.TryGetValue(ipAddress, out var cachValue);
            if (cachValue == null) {
                cachValue = new SharedDataA3300() { IPAddress = ipAddress };
                if (!_dict.TryAdd(ipAddress, cachValue)) {
                    return false;
                }
            }

            var li = WatchableHandlerRtu.Create()
                .GetData(new List<string> { ipAddress } , GetAccuraType);
            // An empty result list leaves the cached value as it was and reports no change.
            if (li.Count > 0) {
                var old = cachValue.Alias;
                // Only the first value of the distinct list is stored.
                cachValue.Alias = li.Distinct().FirstOrDefault();
                // Nullable comparison: the first read, from null to any value, counts as a change,
                // while rereading the same value does not.
                return old != cachValue.Alias;
            } else
                return false;
        }
        /// <summary>
        /// Same steps as TryUpdateAccuraType, applied to the wiring mode.
        /// </summary>
        private static bool TryUpdateWiringMode(string ipAddress) {
            _dict.TryGetValue(ipAddress, out var cachValue);
            if (cachValue == null) {
                cachValue = new SharedDataA3300() { IPAddress = ipAddress };
                if (!_dict.TryAdd(ipAddress, cachValue)) {
                    return false;
                }
            }

            var li = WatchableHandlerRtu.Create()
                .GetData(new List<string> { ipAddress } , GetWiringMode);
            if (li.Count > 0) {
                var old = cachValue.WiringMode;
                cachValue.WiringMode = li.Distinct().FirstOrDefault();
                return old != cachValue.WiringMode;
            } else
                return false;
        }

        /// <summary>
        /// Same steps as TryUpdateAccuraType, applied to the aggregation source.
        /// </summary>
        private static bool TryUpdateAggregation(string ipAddress) {
            _dict.TryGetValue(ipAddress, out var cachValue);
            if (cachValue == null) {
                cachValue = new SharedDataA3300() { IPAddress = ipAddress };
                if (!_dict.TryAdd(ipAddress, cachValue)) {
                    return false;
                }
            }

            var li = WatchableHandlerRtu.Create()
                .GetData(new List<string> { ipAddress } , GetAggregation);
            if (li.Count > 0) {
                var old = cachValue.Aggregation;
                cachValue.Aggregation = li.Distinct().FirstOrDefault();
                return old != cachValue.Aggregation;
            } else
                return false;
        }

        /// <summary>
        /// Readers passed to WatchableHandlerRtu.GetData; each wraps the client in an A3300EDevice
        /// and returns one value.
        /// </summary>
        private static AccuraType GetAccuraType(ModbusRtuClient d) {
            var dev = new A3300EDevice(d);
            return dev.GetAccuraType();
        }
        private static WiringMode GetWiringMode(ModbusRtuClient d) {
            var dev = new A3300EDevice(d);
            return dev.GetWiringMode();
        }
        private static AggregationSource GetAggregation(ModbusRtuClient d) {
            var dev = new A3300EDevice(d);
            // Only the AggregationSelection field of the aggregation setup is kept.
            return dev.GetAggregationSetup().AggregationSelection;
        }
        #endregion
    }
    /// <summary>
    /// Cached entry for one address; GetData treats null Alias, WiringMode or Aggregation as not
    /// yet read. TimeConverter and MeasurementSetup are not set anywhere in SharedA3300.
    /// </summary>
    public class SharedDataA3300 {
        public string IPAddress { get; set; }
        public AccuraType? Alias { get; set; }
        public ITimeConverter TimeConverter { get; set; }

        public WiringMode? WiringMode { get; set; }
        public AggregationSource? Aggregation { get; set; }

        public StuffA3300EMeasurementSetup MeasurementSetup { get; set; }
    }
}
