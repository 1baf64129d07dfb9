/*
 * Keeps per-address caches of settings read over Modbus TCP from three device families. Each
 * static class creates an entry on first use and fills it through Try-style readers. These readers
 * wrap the device calls in AResult.Try and return its IsValid. Update chooses readers by flag and
 * may raise OnReported with the affected addresses. GetData creates missing entries and fills
 * empty fields on demand. Some A2700 and A3700 readers also report whether a cached value changed.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700N.Main;
using WiringMode = LanvoNix.Modbus.A2300.WiringMode;
using EnergyUnit = LanvoNix.Modbus.A2300.EnergyUnit;
using RefVoltageMode = LanvoNix.Modbus.A2300.RefVoltageMode;

namespace LanvoNix.Modbus.Shared
{
    /// <summary>
    /// Cached A2300 settings for one address; fields hold their type defaults until a read
    /// succeeds.
    /// </summary>
    public class SharedDataA2300
    {
        public string IPAddress { get; set; }
        public EnergyUnit EnergyUnit { get; set; }
        public WiringMode WiringMode { get; set; }
        public float RefVoltage { get; set; }
        public Int16 TimezoneOffset { get; set; }
        public IDstConverter DstConverter { get; set; }
    }

    public static class SharedA2300
    {
        /// <summary>
        /// Holds one entry per address, found by linear search on IPAddress; entries are added by
        /// the TryUpdate methods, and no member of SharedA2300 removes them.
        /// </summary>
        private static List<SharedDataA2300> _data = new List<SharedDataA2300>();

        public static event EventHandler<SharedChangedArgs<SharedTypeA2300>> OnReported;
        private const AccuraType Alias = AccuraType.A2300;

        /// <summary>
        /// Reads all settings only for addresses that have no entry yet and suppresses OnReported;
        /// Except also drops repeated addresses.
        /// </summary>
        public static void UpdateFirst(IEnumerable<string> ipAddresses)
        {
            var news = ipAddresses.Except(_data.Select(f => f.IPAddress)).ToList();
            Update(news, SharedTypeA2300.All, true);
        }

        /// <summary>
        /// Runs each flagged reader for every address and ignores their results, so OnReported
        /// lists the whole input even when some reads failed.
        /// </summary>
        public static void Update(List<string> ipAddresses, SharedTypeA2300 dataType, bool suppressEvent = false)
        {
            if (ipAddresses == null) return;
            if (!ipAddresses.Any()) return;
            
            foreach (var ip in ipAddresses)
            {
                if (dataType.HasFlag(SharedTypeA2300.Measurement))
                    TryUpdateMeasurementSetup(ip);
                if (dataType.HasFlag(SharedTypeA2300.TimezoneOffset))
                    TryUpdateTimezoneOffset(ip);
                if (dataType.HasFlag(SharedTypeA2300.SummerTime))
                    TryUpdateSummerTime(ip);
            }
            if (OnReported != null && !suppressEvent)
                OnReported.Invoke(null, new SharedChangedArgs<SharedTypeA2300>(dataType, ipAddresses));
        }

        /// <summary>
        /// On a miss, the device is read through UpdateFirst. Each reader adds the entry before
        /// contacting the device, so the second lookup can succeed even when the reads failed,
        /// leaving default values.
        /// </summary>
        public static SharedDataA2300 GetData(string ip)
        {
            if (string.IsNullOrWhiteSpace(ip)) return null;
            var curr = _data.FirstOrDefault(f => f.IPAddress == ip);
            if (curr == null)
            {
                UpdateFirst(new string[] { ip });
                curr = _data.FirstOrDefault(f => f.IPAddress == ip);
            }
            return curr;
        }

        /// <summary>
        /// Finds or creates the entry, then copies energy unit, wiring mode and reference voltage
        /// from the measurement config; returns whether AResult.Try reported success.
        /// </summary>
        private static bool TryUpdateMeasurementSetup(string ipAddress)
        {
            var curr = _data.FirstOrDefault(f => f.IPAddress == ipAddress);
            if (curr == null)
            {
                curr = new SharedDataA2300
                {
                    IPAddress = ipAddress,
                };
                _data.Add(curr);
            }

            var res = AResult.Try(() =>
            {
                // The explicit cast turns the address string into the AddressPair key that
                // GetDevice takes.
                var device = ManagerTcpClientWithPort.GetDevice(Alias, (AddressPair)ipAddress);
                var dev = (A2300Device)device.Device;
                StuffA2300MeasurementConfig stuffMeasurementConfig = dev.GetMeasurementConfig();

                curr.EnergyUnit = stuffMeasurementConfig.EnergyUnit;
                curr.WiringMode = stuffMeasurementConfig.WiringMode;
                // The raw value is divided by 10 and, in LL mode, also divided by sqrt(3): raw
                // 4000 gives 400.0, then about 230.94.
                float refVoltage = (float)(stuffMeasurementConfig.RefVoltage / 10f);
                if (stuffMeasurementConfig.RefVoltageMode == RefVoltageMode.LL)
                    refVoltage = (float)(refVoltage / Math.Sqrt(3));
                curr.RefVoltage = refVoltage;
            });
            return res.IsValid;
        }

        /// <summary>
        /// Stores the time zone offset from the general config; like the other A2300 readers, it
        /// reports read success, not whether anything changed.
        /// </summary>
        private static bool TryUpdateTimezoneOffset(string ipAddress)
        {
            var curr = _data.FirstOrDefault(f => f.IPAddress == ipAddress);
            if (curr == null)
            {
                curr = new SharedDataA2300
                {
                    IPAddress = ipAddress,
                };
                _data.Add(curr);
            }

            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClientWithPort.GetDevice(Alias, (AddressPair)ipAddress);
                var dev = (A2300Device)device.Device;
                StuffA2300GeneralConfig stuffGeneralConfig = dev.GetGeneralConfig();
                curr.TimezoneOffset = stuffGeneralConfig.TimezoneOffset;
            });
            return res.IsValid;
        }

        /// <summary>
        /// Stores the summer time config object itself as the DST converter.
        /// </summary>
        private static bool TryUpdateSummerTime(string ipAddress)
        {
            var curr = _data.FirstOrDefault(f => f.IPAddress == ipAddress);
            if (curr == null)
            {
                curr = new SharedDataA2300
                {
                    IPAddress = ipAddress,
                };
                _data.Add(curr);
            }

            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClientWithPort.GetDevice(AccuraType.A2300, (AddressPair)ipAddress);
                var dev = (A2300Device)device.Device;
                curr.DstConverter = dev.GetSummerTimeConfig();
            });
            return res.IsValid;
        }
    }

    /// <summary>
    /// The nullable fields stay null until their reader succeeds, and GetData uses that to decide
    /// what to read again.
    /// </summary>
    public class SharedDataA2700
    {
        public string IPAddress { get; set; }
        public Modbus.A2700.Main.TemperatureUnit? TemperatureUnit { get; set; }
        public Modbus.A2700.Main.WiringMode? Wiring { get; set; }
        public ITimeConverter TimeConverter { get; set; }
    }

    public static class SharedA2700
    {
        /// <summary>
        /// Keyed by AddressPair; when two callers create an entry at once, TryAdd decides whose
        /// entry is kept.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<AddressPair, SharedDataA2700> _dict = new System.Collections.Concurrent.ConcurrentDictionary<AddressPair, SharedDataA2700>();

        public static event EventHandler<SharedChangedArgs<SharedTypeA2700>> OnReported;
        private const AccuraType Alias = AccuraType.A2700;

        /// <summary>
        /// Reads every setting for the given addresses and suppresses OnReported; unlike A2300,
        /// addresses already cached are read again too.
        /// </summary>
        public static void UpdateFirst(IEnumerable<AddressPair> ipAddresses)
        {
            Update(ipAddresses, SharedTypeA2700.All, true);
        }

        /// <summary>
        /// Returns each address whose cached values changed, listed once even when several flags
        /// match it; MeasureEventClear and UnitMeterSetup add the address without any device read.
        /// OnReported fires only when the list is non-empty and not suppressed, with the addresses
        /// cast to strings.
        /// </summary>
        public static List<AddressPair> Update(IEnumerable<AddressPair> ipAddresses, SharedTypeA2700 dataType, bool suppressEvent = false)
        {
            var res = new List<AddressPair>();
            if (ipAddresses == null) return res;
            if (!(ipAddresses.Count() > 0)) return res;

            foreach (var ip in ipAddresses)
            {
                if (dataType.HasFlag(SharedTypeA2700.MainMeterSetup))
                {
                    var chg = HasChagesAfterUpdateMeasurement(ip);
                    if (chg)
                        res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA2700.MainTimeSetup))
                {
                    var chg = HasChagesAfterUpdateTimezonOffset(ip);
                    if (chg)
                        res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA2700.MeasureEventClear))
                {
                    res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA2700.UnitMeterSetup))
                {
                    res.Add(ip);
                }
            }
            res = res.Distinct().ToList();
            if (res.Count > 0 && OnReported != null && !suppressEvent)
                OnReported.Invoke(null, new SharedChangedArgs<SharedTypeA2700>(dataType, res.Select(f => (string)f).ToList()));
            return res;
        }

        /// <summary>
        /// Matching keys are gathered into a list first and then removed; a key already gone only
        /// makes TryRemove return false.
        /// </summary>
        public static void Remove(Func<AddressPair, bool> match)
        {
            var keysRemove = _dict.Keys.Where(f => match(f)).ToList();
            foreach (var key in keysRemove)
            {
                SharedDataA2700 curr;
                _dict.TryRemove(key, out curr);
            }
        }

        /// <summary>
        /// A null or blank address returns null. A new entry triggers a full read only for the
        /// caller whose TryAdd succeeds. An existing entry rereads just its fields that are still
        /// empty.
        /// </summary>
        public static SharedDataA2700 GetData(AddressPair ip)
        {
            if (ip == null) return null;
            if (string.IsNullOrWhiteSpace((string)ip)) return null;

            SharedDataA2700 data;
            _dict.TryGetValue(ip, out data);

            if (data == null)
            {
                data = new SharedDataA2700()
                {
                    IPAddress = (string)ip,
                };

                if (_dict.TryAdd(ip, data))
                    UpdateFirst(new AddressPair[] { ip });
            }
            else
            {
                // One reader fills both wiring and temperature unit, so a null in either field
                // rereads both.
                if (!data.TemperatureUnit.HasValue || !data.Wiring.HasValue)
                    HasChagesAfterUpdateMeasurement(ip);
                if (data.TimeConverter == null)
                    HasChagesAfterUpdateTimezonOffset(ip);
            }

            return data;
        }

        /// <summary>
        /// Ensures an entry exists, reads the measurement and UI setups, and stores wiring and
        /// temperature unit. Returns true only when the read succeeded and either value differs
        /// from before; the first successful read always counts, since the old values were null.
        /// </summary>
        private static bool HasChagesAfterUpdateMeasurement(AddressPair address)
        {
            SharedDataA2700 data;
            _dict.TryGetValue(address, out data);

            if (data == null)
            {
                data = new SharedDataA2700
                {
                    IPAddress = (string)address,
                };
                // If another caller inserted the entry first, this call returns false without
                // reading the device.
                if (!_dict.TryAdd(address, data))
                    return false;
            }
            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClientWithPort.GetDevice(Alias, address);
                var dev = (A2700.A2700Main)device.Device;
                Modbus.A2700.Main.StuffMainMeasurementSetup stuffMainMeasurementSetup = dev.GetMainMeasurementSetup();
                Modbus.A2700.Main.StuffMainUISetupCommon stuffMainUISetupCommon = dev.GetMainUISetupCommon();

                var oldTemperatureUnit = data.TemperatureUnit;
                data.TemperatureUnit = stuffMainUISetupCommon.TemperatureUnitSelection;

                var oldWiring = data.Wiring;
                data.Wiring = stuffMainMeasurementSetup.WiringMode;

                return oldTemperatureUnit != stuffMainUISetupCommon.TemperatureUnitSelection
                    || oldWiring != stuffMainMeasurementSetup.WiringMode;
            });
            return res.IsValid && res.Data;
        }

        /// <summary>
        /// Replaces the stored time converter with the newly read timezone setup and reports a
        /// change when the two compare unequal with !=, so a first read after null counts as one.
        /// </summary>
        private static bool HasChagesAfterUpdateTimezonOffset(AddressPair address)
        {
            SharedDataA2700 data;
            _dict.TryGetValue(address, out data);

            if (data == null)
            {
                data = new SharedDataA2700
                {
                    IPAddress = (string)address,
                };
                if (!_dict.TryAdd(address, data))
                    return false;
            }
            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClientWithPort.GetDevice(Alias, address);
                var dev = (A2700.A2700Main)device.Device;
                Modbus.A2700.Main.StuffMainTimezoneSetup stuffMainTimezoneSetup = dev.GetMainTimezoneSetup();
                var oldTimeConv = data.TimeConverter;
                data.TimeConverter = stuffMainTimezoneSetup;
                return oldTimeConv != stuffMainTimezoneSetup;
            });
            return res.IsValid && res.Data;
        }
    }

    /// <summary>
    /// Nullable fields and a null string mark values not yet read, and GetData rereads exactly
    /// those.
    /// </summary>
    public class SharedDataA3700
    {
        public string IPAddress { get; set; }
        public string UserArea { get; set; }
        public bool? TotalAlarm { get; set; }
        public Int16? TimezoneOffset { get; set; }
        public IDstConverter DstConverter { get; set; }
        public Modbus.A3700.WiringMode? Wiring { get; set; }
    }

    public static class SharedA3700
    {
        private static System.Collections.Concurrent.ConcurrentDictionary<string, SharedDataA3700> _dict = new System.Collections.Concurrent.ConcurrentDictionary<string, SharedDataA3700>();
        public static event EventHandler<SharedChangedArgs<SharedTypeA3700>> OnReported;
        private const AccuraType Alias = AccuraType.A3700;

        public static void UpdateFirst(IEnumerable<string> ipAddresses)
        {
            Update(ipAddresses, SharedTypeA3700.All, true);
        }

        /// <summary>
        /// Collects addresses from the readers that return true, plus every address when
        /// ModuleSetup is set, then removes repeats. OnReported is raised whenever it is not
        /// suppressed, even with an empty list, and carries the requested flags.
        /// </summary>
        public static List<string> Update(IEnumerable<string> ipAddresses, SharedTypeA3700 dataType, bool suppressEvent = false)
        {
            var res = new List<string>();
            if (ipAddresses == null) return res;
            if (!(ipAddresses.Count() > 0)) return res;

            foreach (var ip in ipAddresses)
            {
                if (dataType.HasFlag(SharedTypeA3700.UserArea))
                {
                    var chg = TryUpdateUserArea(ip);
                    if (chg)
                        res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA3700.TotalAlarm))
                {
                    var chg = TryUpdateTotalAlarm(ip);
                    if (chg)
                        res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA3700.TimezoneOffset))
                {
                    var chg = TryUpdateTimezonOffset(ip);
                    if (chg)
                        res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA3700.SummerTime))
                {
                    var chg = TryUpdateSummerTime(ip);
                    if (chg)
                        res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA3700.WiringMode))
                {
                    var chg = TryUpdateWiringMode(ip);
                    if (chg)
                        res.Add(ip);
                }
                if (dataType.HasFlag(SharedTypeA3700.ModuleSetup))
                {
                    res.Add(ip);
                }
            }
            res = res.Distinct().ToList();
            if (OnReported != null && !suppressEvent)
                OnReported.Invoke(null, new SharedChangedArgs<SharedTypeA3700>(dataType, res));
            return res;
        }

        public static void Remove(Func<string, bool> match)
        {
            var keysRemove = _dict.Keys.Where(f => !match(f)).ToList();
            foreach (var key in keysRemove)
            {
                SharedDataA3700 curr;
                _dict.TryRemove(key, out curr);
            }
        }

        /// <summary>
        /// A null or blank address returns null. A new entry is read in full once its TryAdd
        /// succeeds. An existing entry rereads only the fields that are still null.
        /// </summary>
        public static SharedDataA3700 GetData(string ip)
        {
            if (string.IsNullOrWhiteSpace(ip)) return null;

            SharedDataA3700 curr;
            _dict.TryGetValue(ip, out curr);
            if (curr == null)
            {
                curr = new SharedDataA3700() {
                    IPAddress = ip,
                };
                if (_dict.TryAdd(ip, curr))
                    UpdateFirst(new string[] { ip });
            }
            else
            {
                if (curr.UserArea == null)
                    TryUpdateUserArea(ip);
                if (!curr.TotalAlarm.HasValue)
                    TryUpdateTotalAlarm(ip);
                if (!curr.Wiring.HasValue)
                    TryUpdateWiringMode(ip);
                // An offset that has not been read yet is null and is read again here.
                if (!curr.TimezoneOffset.HasValue)
                    TryUpdateTimezonOffset(ip);
                if (curr.DstConverter == null)
                    TryUpdateSummerTime(ip);
            }
            return curr;
        }

        /// <summary>
        /// Returns true only when the read succeeds and the user area string differs from the
        /// cached one; the first read of a non-null string therefore counts as a change.
        /// </summary>
        private static bool TryUpdateUserArea(string ipAddress)
        {
            SharedDataA3700 data;
            _dict.TryGetValue(ipAddress, out data);
            if (data == null)
            {
                data = new SharedDataA3700
                {
                    IPAddress = ipAddress,
                };
                if (!_dict.TryAdd(ipAddress, data))
                    return false;
            }

            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice(Alias, ipAddress);
                var dev = (A3700.A3700Device)device.Device;
                Modbus.A3700.StuffUserAreaSetup stuff = dev.GetUserAreaSetup();

                var old = data.UserArea;
                data.UserArea = stuff.UserArea;
                return old != stuff.UserArea;
            });

            return res.IsValid && res.Data;
        }

        /// <summary>
        /// Uses the same pattern for the total-alarm flag: a first successful read moves it from
        /// null and reports true.
        /// </summary>
        private static bool TryUpdateTotalAlarm(string ipAddress)
        {
            SharedDataA3700 data;
            _dict.TryGetValue(ipAddress, out data);
            if (data == null)
            {
                data = new SharedDataA3700
                {
                    IPAddress = ipAddress,
                };
                if (!_dict.TryAdd(ipAddress, data))
                    return false;
            }

            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice(Alias, ipAddress);
                var dev = (A3700.A3700Device)device.Device;
                bool stuff = dev.GetAbbreviationTotalAlarm();

                var old = data.TotalAlarm;
                data.TotalAlarm = stuff;
                return old != stuff;
            });
            return res.IsValid && res.Data;
        }

        /// <summary>
        /// Reports read success rather than change, so Update lists the address after every
        /// successful offset read.
        /// </summary>
        private static bool TryUpdateTimezonOffset(string ipAddress)
        {
            SharedDataA3700 data;
            _dict.TryGetValue(ipAddress, out data);
            if (data == null)
            {
                data = new SharedDataA3700
                {
                    IPAddress = ipAddress,
                };
                if (!_dict.TryAdd(ipAddress, data))
                    return false;
            }

            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice(Alias, ipAddress);
                var dev = (A3700.A3700Device)device.Device;
                Modbus.A3700.StuffGeneralSetup stuff = dev.GetGeneralSetup();
                data.TimezoneOffset = stuff.TimezoneOffset;
            });
            return res.IsValid;
        }

        /// <summary>
        /// Stores the summer time setup as the DST converter and, like the offset reader, returns
        /// success rather than change.
        /// </summary>
        private static bool TryUpdateSummerTime(string ipAddress)
        {
            SharedDataA3700 data;
            _dict.TryGetValue(ipAddress, out data);
            if (data == null)
            {
                data = new SharedDataA3700
                {
                    IPAddress = ipAddress,
                };
                if (!_dict.TryAdd(ipAddress, data))
                    return false;
            }

            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice(Alias, ipAddress);
                var dev = (A3700.A3700Device)device.Device;
                data.DstConverter = dev.GetSummerTimeSetup();
            });
            return res.IsValid;
        }

        /// <summary>
        /// Stores the wiring mode and also returns read success rather than change.
        /// </summary>
        private static bool TryUpdateWiringMode(string ipAddress)
        {
            SharedDataA3700 data;
            _dict.TryGetValue(ipAddress, out data);
            if (data == null)
            {
                data = new SharedDataA3700
                {
                    IPAddress = ipAddress,
                };
                if (!_dict.TryAdd(ipAddress, data))
                    return false;
            }

            var res = AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice(Alias, ipAddress);
                var dev = (A3700.A3700Device)device.Device;
                Modbus.A3700.WiringMode wiring = dev.GetWiringMode();
                data.Wiring = wiring;
            });
            return res.IsValid;
        }
    }
}
