/*
 * Keeps a per-IP-address cache of A2750LM entries and reports which addresses were refreshed.
 * GetData creates an entry on first use and runs a silent full refresh, or reruns the refreshes
 * whose cached values are still unset. Update runs the refresh routines selected by flags and
 * raises OnReported with the distinct addresses reported. The refresh routines here write nothing
 * into the cached entry; each returns the IsValid-and-Data result of an AResult.Try whose lambda
 * returns true.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.Shared;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.Modbus.Shared {
    public static class SharedA2750LM {
        static SharedA2750LM() {
            _dict = new ConcurrentDictionary<string, SharedDataA2750LM>();
        }

        public static event EventHandler<SharedChangedArgs<SharedTypeA2750LM>> OnReported;

        public static void UpdateFirst(IEnumerable<string> ipAddresses) {
            Update(ipAddresses, SharedTypeA2750LM.All, true);
        }

        /// <summary>
        /// Null or empty input returns an empty list and raises no event. MeasureEventClear and
        /// UnitMeterSetup add the address without any refresh. For example,
        /// MainMeterSetup|UnitMeterSetup over two addresses lists both, whatever the measurement
        /// refresh returns.
        /// </summary>
        public static List<string> Update(IEnumerable<string> ipAddresses, SharedTypeA2750LM dataType, bool suppressEvent = false) {
            var list = new List<string>();
            if (ipAddresses == null || !(ipAddresses.Count() > 0))
                return list;
            foreach (var ip in ipAddresses) {
                if (dataType.HasFlag(SharedTypeA2750LM.MainMeterSetup)) {
                    var r = HasChagesAfterUpdateMeasurement(ip);
                    if (r) list.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA2750LM.MainTimeSetup)) {
                    var r = HasChagesAfterUpdateTimezonOffset(ip);
                    if (r) list.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA2750LM.MeasureEventClear)) {
                    list.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA2750LM.UnitMeterSetup)) {
                    list.Add(ip);
                }
            }

            // An address added by several flags appears only once after Distinct.
            list = list.Distinct().ToList();
            // suppressEvent lets UpdateFirst refresh without notifying subscribers; the sender is
            // null because the class is static.
            if (OnReported != null && !suppressEvent)
                OnReported(null, new SharedChangedArgs<SharedTypeA2750LM>(dataType, list));
            return list;
        }

        /// <summary>
        /// Removes every cached address for which match returns true.
        /// </summary>
        public static void Remove(Func<string, bool> match) {
            var removeKeys = _dict.Keys.Where(f => match(f)).ToList();
            foreach (var key in removeKeys) {
                SharedDataA2750LM value;
                _dict.TryRemove(key, out value);
            }
        }

        #region Read Cache
        private const AccuraType Alias = AccuraType.A2750LM;
        private static ConcurrentDictionary<string, SharedDataA2750LM> _dict;

        public static SharedDataA2750LM GetData(string ip) {
            if (string.IsNullOrWhiteSpace(ip))
                return null;
            SharedDataA2750LM value;
            _dict.TryGetValue(ip, out value);
            if (value == null) {
                value = new SharedDataA2750LM() { IPAddress = ip };
                // If another thread added this address first, TryAdd fails and this call skips the
                // initial refresh. It then returns its own new object, which is not the one
                // stored.
                if (_dict.TryAdd(ip, value))
                    UpdateFirst(new[] { ip });
            } else {
                // An existing entry reruns only the refreshes whose values are unset, and their
                // results are ignored.
                if (!value.TemperatureUnit.HasValue || !value.Wiring.HasValue) HasChagesAfterUpdateMeasurement(ip);
                if (value.TimeConverter == null) HasChagesAfterUpdateTimezonOffset(ip);
            }
            return value;
        }

        private static bool HasChagesAfterUpdateMeasurement(string ipAddress) {
            // If another thread adds the address between the lookup and TryAdd, this returns false
            // without any device call.
            _dict.TryGetValue(ipAddress, out var cachValue);
            if (cachValue == null) {
                cachValue = new SharedDataA2750LM() { IPAddress = ipAddress };
                if (!_dict.TryAdd(ipAddress, cachValue)) {
                    return false;
                }
            }

            var v = AResult.Try(() => {
                // The list returned by WatchableHandlerRtu is discarded, so nothing read from the
                // device reaches the cache.
                var li = WatchableHandlerRtu.Create()
                    .GetData(new List<string> { ipAddress }, GetWiringMode);
                return true;
            }, false);
            return v.IsValid && v.Data;
        }

        private static bool HasChagesAfterUpdateTimezonOffset(string ipAddress) {
            _dict.TryGetValue(ipAddress, out var cachValue);
            if (cachValue == null) {
                cachValue = new SharedDataA2750LM() { IPAddress = ipAddress };
                if (!_dict.TryAdd(ipAddress, cachValue)) {
                    return false;
                }
            }

            // The lambda only returns true and calls no device.
            var v = AResult.Try(() => {
                return true;
            }, false);
            return v.IsValid && v.Data;
        }

        /// <summary>
        /// Wraps the client in an A2750LMDevice but returns Wiring_1P2W without calling it.
        /// </summary>
        private static A3300E.WiringMode GetWiringMode(ModbusRtuClient d) {
            var dev = new A2750LMDevice(d);
            return A3300E.WiringMode.Wiring_1P2W;
        }

        #endregion
    }
    
    /// <summary>
    /// Cached entry for one address; GetData treats a null TemperatureUnit, Wiring or TimeConverter
    /// as still to be fetched.
    /// </summary>
    public class SharedDataA2750LM {
        public string IPAddress { get; set; }

        public AccuraType? Alias { get; set; }

        public A2700.Main.TemperatureUnit? TemperatureUnit { get; set; }

        public A2700.Main.WiringMode? Wiring { get; set; }

        public ITimeConverter TimeConverter { get; set; }
    }
}
