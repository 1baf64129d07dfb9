using System;
using System.Net;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// An IPv4 address with its TCP port, written "a.b.c.d" (port 502) or "a.b.c.d:port". A text
    /// that does not parse converts to null.
    /// </summary>
    public sealed class AddressPair : IEquatable<AddressPair>
    {
        public const ushort DefaultPort = 502;

        public AddressPair(IPAddress address, ushort port)
        {
            Address = address;
            Port = port;
        }

        public IPAddress Address { get; private set; }
        public ushort Port { get; private set; }

        public static AddressPair Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var parts = text.Trim().Split(':');
            if (parts.Length > 2)
                return null;
            IPAddress address;
            if (!IPAddress.TryParse(parts[0], out address) || address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                return null;
            // IPAddress.TryParse also takes short forms such as "10" for 0.0.0.10: only dotted quads.
            if (parts[0].Split('.').Length != 4)
                return null;
            ushort port = DefaultPort;
            if (parts.Length == 2 && (!ushort.TryParse(parts[1], out port) || port == 0))
                return null;
            return new AddressPair(address, port);
        }

        public static implicit operator AddressPair(string text)
        {
            return Parse(text);
        }

        public static explicit operator string(AddressPair it)
        {
            return it == null ? null : it.ToString();
        }

        public override string ToString()
        {
            return Port == DefaultPort ? Address.ToString() : string.Format("{0}:{1}", Address, Port);
        }

        public bool Equals(AddressPair other)
        {
            return !ReferenceEquals(other, null) && Address.Equals(other.Address) && Port == other.Port;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AddressPair);
        }

        public override int GetHashCode()
        {
            return Address.GetHashCode() ^ Port;
        }
    }

    public static class IPEndPointEx
    {
        /// <summary>
        /// The endpoint written as AddressPair writes it.
        /// </summary>
        public static string ToAddressString(this IPEndPoint it)
        {
            if (it == null)
                return null;
            return new AddressPair(it.Address, (ushort)it.Port).ToString();
        }

        public static byte[] ToAddressBytes(this IPEndPoint it)
        {
            return it == null ? null : it.Address.GetAddressBytes();
        }
    }
}
