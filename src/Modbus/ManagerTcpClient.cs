using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// A pooled connection to one meter.
    /// </summary>
    public interface ITcpClientInfo
    {
        ModbusTcpClient Device { get; }
    }

    public class TcpClientInfo : ITcpClientInfo
    {
        public TcpClientInfo(AddressPair address, ModbusTcpClient device, bool isCompatible)
        {
            Address = address;
            Device = device;
            IsCompatible = isCompatible;
        }

        public AddressPair Address { get; private set; }
        public ModbusTcpClient Device { get; private set; }

        /// <summary>
        /// False while nobody checked that the device is of the window's model.
        /// </summary>
        public bool IsCompatible { get; set; }
    }

    /// <summary>
    /// One open connection per address, shared by every view; GetDevice connects on first use.
    /// </summary>
    internal sealed class TcpClientPool
    {
        readonly ConcurrentDictionary<AddressPair, TcpClientInfo> _clients = new ConcurrentDictionary<AddressPair, TcpClientInfo>();
        readonly ConcurrentDictionary<AddressPair, object> _connecting = new ConcurrentDictionary<AddressPair, object>();

        public int MsecConnectTimeout = 3000;

        /// <summary>
        /// The pooled connection of address, made (or made again, when it was lost) now; null when
        /// the address does not parse or the device does not answer.
        /// </summary>
        public TcpClientInfo Get(AddressPair address)
        {
            if (address == null)
                return null;
            TcpClientInfo info;
            if (_clients.TryGetValue(address, out info) && info.Device.IsConnected)
                return info;

            lock (_connecting.GetOrAdd(address, f => new object()))
            {
                info = _clients.GetOrAdd(address, f => new TcpClientInfo(f, new ModbusTcpClient(new System.Net.IPEndPoint(f.Address, f.Port)), true));
                if (info.Device.IsConnected)
                    return info;
                try
                {
                    info.Device.Open(MsecConnectTimeout);
                }
                catch
                {
                    return null;
                }
                return info;
            }
        }

        public bool Add(AddressPair address, ModbusTcpClient client, bool isCompatible)
        {
            if (address == null || client == null)
                return false;
            return _clients.TryAdd(address, new TcpClientInfo(address, client, isCompatible));
        }

        public List<AddressPair> GetAddresses()
        {
            return _clients.Keys.ToList();
        }

        public void Stop()
        {
            foreach (var key in _clients.Keys.ToList())
            {
                TcpClientInfo info;
                if (_clients.TryRemove(key, out info))
                    info.Device.Close();
            }
        }
    }

    /// <summary>
    /// Connections of the models that answer on the standard port 502 (see IsFixedPort); an
    /// address is the text of its IPv4 address.
    /// </summary>
    public static class ManagerTcpClient
    {
        static readonly TcpClientPool _pool = new TcpClientPool();

        static AddressPair ToPair(string ipAddress)
        {
            var pair = AddressPair.Parse(ipAddress);
            return pair == null ? null : new AddressPair(pair.Address, AddressPair.DefaultPort);
        }

        public static TcpClientInfo GetDevice(AccuraType type, string ipAddress)
        {
            return _pool.Get(ToPair(ipAddress));
        }

        public static bool AddConnectionIfNotExist(string ipAddress, ModbusTcpClient client, bool isCompatible)
        {
            return _pool.Add(ToPair(ipAddress), client, isCompatible);
        }

        public static List<string> GetIPAddresses()
        {
            return _pool.GetAddresses().Select(f => f.Address.ToString()).ToList();
        }

        public static void Stop()
        {
            _pool.Stop();
        }
    }

    /// <summary>
    /// Connections of the models whose port is chosen per device (A2300, A2500, A2700).
    /// </summary>
    public static class ManagerTcpClientWithPort
    {
        static readonly TcpClientPool _pool = new TcpClientPool();

        public static TcpClientInfo GetDevice(AccuraType type, AddressPair address)
        {
            return _pool.Get(address);
        }

        public static bool AddConnectionIfNotExist(AddressPair address, ModbusTcpClient client, bool isCompatible = false)
        {
            return _pool.Add(address, client, isCompatible);
        }

        public static void Stop()
        {
            _pool.Stop();
        }
    }
}
