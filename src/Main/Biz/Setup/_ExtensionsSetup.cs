/*
 * Holds the static helpers behind a connection setup screen: the serial-port defaults and choice
 * lists, parsing of typed baud and data-bit text, display names, and discovery of COM ports
 * through WMI. Network discovery expands an IPv4 range into host addresses. It then probes the
 * candidates in parallel over TCP for a chosen AccuraType model, reading one number from each
 * device and, for some models, sending a second request on the same socket. Local address and
 * subnet-mask lookups supply the values a range is built from.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using LanvoNix.Modbus;

namespace LanvoNix.Main.Biz.Setup
{
    public static class _ExtensionsSetup
    {
        public static readonly string DefaultPortName = "COM1";

        public static readonly int DefaultDataBit = 8;

        public static readonly int[] ListDataBit = { 7, 8 };

        public static readonly int DefaultBitRate = 9600;

        public static readonly int[] ListBitRate =
        {
            1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200,
        };

        public static readonly Parity DefaultParity = Parity.Even;

        public static readonly StopBits DefaultStopBit = StopBits.One;

        /// <summary>
        /// Picks the candidate with the smallest absolute distance to value; OrderBy is stable, so
        /// on a tie the earlier array entry wins. An empty array yields 0. Example: 10000 against
        /// ListBitRate gives 9600, at distance 400, rather than 19200, at distance 9200.
        /// </summary>
        public static int GetNearest(int[] candidates, int value)
        {
            return candidates.OrderBy(f => f > value
                ? f - value
                : value - f).FirstOrDefault();
        }

        /// <summary>
        /// Keeps only the digit characters and snaps the number to the nearest listed rate. For
        /// example, "115.2k" becomes 1152 and then 1200. Text with no digits, or digits too long
        /// for an int, falls back to DefaultBitRate.
        /// </summary>
        public static int ParseBitRate(string src)
        {
            var chars = src.ToCharArray().Where(char.IsDigit).ToArray();
            return int.TryParse(new string(chars), out var value)
                ? GetNearest(ListBitRate, value)
                : DefaultBitRate;
        }

        /// <summary>
        /// Same digit filtering as ParseBitRate. "8 bits" gives 8, "9" snaps to 8, and "6" snaps to
        /// 7; no usable digits gives DefaultDataBit.
        /// </summary>
        public static int ParseDataBit(string src)
        {
            var chars = src.ToCharArray().Where(char.IsDigit).ToArray();
            return int.TryParse(new string(chars), out var value)
                ? GetNearest(ListDataBit, value)
                : DefaultDataBit;
        }

        /// <summary>
        /// Values without a label show as their numeric value in parentheses, so
        /// StopBits.OnePointFive displays as "(3)".
        /// </summary>
        public static string ToDisplay(StopBits src)
        {
            switch (src)
            {
                case StopBits.One:
                    return "1 Bit";
                case StopBits.Two:
                    return "2 Bits";
                default:
                    return $"({(int) src})";
            }
        }

        /// <summary>
        /// Mark and Space parity fall to the default branch and display as "(3)" and "(4)".
        /// </summary>
        public static string ToDisplay(Parity src)
        {
            switch (src)
            {
                case Parity.None:
                    return "None";
                case Parity.Odd:
                    return "Odd Parity";
                case Parity.Even:
                    return "Even Parity";
                default:
                    return $"({(int) src})";
            }
        }

        /// <summary>
        /// Maps a port name to the caption text left after the port tag is cut out; for example,
        /// "USB Serial Port (COM3)" gives key "COM3" and value "USB Serial Port".
        /// </summary>
        public static Dictionary<string, string> GetPortInfo()
        {
            var res = new Dictionary<string, string>();
            // Group 1 captures COM1 through COM256 only when it sits in parentheses, with optional
            // spaces; the alternation keeps numbers such as COM0 or COM257 from matching.
            var rx = new Regex(@"\(\s*(COM(25[0-6]|2[0-4][0-9]|1[0-9][0-9]|[1-9][0-9]|[1-9]))\s*\)",
                RegexOptions.Compiled);
            ManagementObjectSearcher searcher;
            try
            {
                searcher = new ManagementObjectSearcher("root\\CIMV2",
                    "SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'");
            }
            // Mono has no WMI (the searcher throws): no port gets a description, and the port
            // name pop-up still lists COM1 and up.
            catch (NotImplementedException)
            {
                return res;
            }
            // The using block disposes the searcher after the results are enumerated.
            using (var query = searcher)
            {
                foreach (var queryObj in query.Get())
                {
                    var caption = queryObj.GetPropertyValue("Caption").ToString();
                    var match = rx.Match(caption);
                    if (!match.Success)
                        continue;
                    try
                    {
                        var portName = match.Groups[1].Value;
                        var portDesc = rx.Replace(caption, string.Empty).TrimEnd();
                        // A repeated port name makes Add throw; the catch swallows it, so the
                        // first caption seen for that port is kept.
                        res.Add(portName, portDesc);
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Returns an empty list for models that IsCompatible cannot probe. Otherwise, makeGroup
        /// maps each candidate's index to a group key, and a null makeGroup puts everything in
        /// group 0. Each group gets its own thread, which probes its addresses one after another,
        /// so i =&gt; i % 8 gives eight parallel threads. The order of the results does not follow
        /// the order of the input.
        /// </summary>
        public static async Task<List<string>> GetIPAddressesByModbusExtendedAsync(AccuraType alias,
            List<string> candidates, Func<int, int> makeGroup)
        {
            switch (alias)
            {
                case AccuraType.A2300:
                case AccuraType.A2500:
                case AccuraType.A2700:
                case AccuraType.A3700:
                case AccuraType.A3700N:
                case AccuraType.A3500E:
                    break;
                default:
                    return new List<string>();
            }

            // The task blocks on Join until every group thread finishes. Each probe can wait up to
            // 200 ms per connect, send and receive step.
            return await Task.Factory.StartNew(() =>
            {
                var groups = candidates.Select((Addr, Index) => new {Addr, Index})
                    .GroupBy(f => makeGroup?.Invoke(f.Index) ?? 0)
                    .Select(f => new {Key = f.Key, ListAddr = f.Select(g => g.Addr).ToList()}).ToList();
                var results = new ConcurrentBag<string>();
                var threads = new List<Thread>();
                foreach (var group in groups)
                {
                    Thread newThread = new Thread(() =>
                    {
                        foreach (var ip in group.ListAddr)
                            if (IsCompatible(alias, ip, 200))
                                results.Add(ip);
                    });
                    threads.Add(newThread);
                    newThread.Start();
                }

                foreach (Thread oneThread in threads)
                    oneThread.Join();
                return results.ToList();
            });
        }

        public static List<string> GetIPAddresses(string addr1, string addr2)
        {
            if (!IPAddress.TryParse(addr1, out var ipAddr1))
                return null;
            if (!IPAddress.TryParse(addr2, out var ipAddr2))
                return null;

            // The address bytes are reversed so the uint can be compared and incremented
            // numerically; the Select below reverses them back before building each address.
            var vAddr1 = BitConverter.ToUInt32(ipAddr1.GetAddressBytes().Reverse().ToArray(), 0);
            var vAddr2 = BitConverter.ToUInt32(ipAddr2.GetAddressBytes().Reverse().ToArray(), 0);
            var matches = new List<string>();

            if (vAddr1 > vAddr2)
            {
                var temp = vAddr1;
                vAddr1 = vAddr2;
                vAddr2 = temp;
            }

            var v = Enumerable.Range(0, (int) (vAddr2 - vAddr1) + 1)
                .Select(count => vAddr1 + (uint) count)
                .Select(value => BitConverter.GetBytes(value).Reverse().ToArray())
                .Where(bytes => bytes[3] != 0xFF && bytes[3] != 0x00)
                .Select(bytes => new IPAddress(bytes).ToString())
                .ToList();
            matches.AddRange(v);

            return matches;
        }

        /// <summary>
        /// State for one probe that is passed by ref into the follow-up checks so they reuse the
        /// open socket. The first two trans bytes tag the first request and bytes 2–3 tag the
        /// follow-up.
        /// </summary>
        private struct ProbeConnection
        {
            public byte[] trans;
            public Socket client;
            public int msecTimeout;
        }

        /// <summary>
        /// Connects, sends one fixed request and reads a number from the reply, then matches it
        /// against the values accepted for the model. Every connect, send and receive waits at most
        /// msecTimeout, and a timeout returns false. Any exception also returns false, and finally
        /// always closes the socket.
        /// </summary>
        private static bool IsCompatible(AccuraType alias, string ipAddress, int msecTimeout)
        {
            switch (alias)
            {
                case AccuraType.A2300:
                case AccuraType.A2500:
                case AccuraType.A2700:
                case AccuraType.A3700:
                case AccuraType.A3700N:
                case AccuraType.A3500E:
                    break;
                default:
                    return false;
            }

            ProbeConnection my;
            my.msecTimeout = msecTimeout;
            my.trans = new byte[4];
            new Random().NextBytes(my.trans);
            // The string is converted to an AddressPair, and its Address and Port are used for the
            // connection.
            var ap = (AddressPair) ipAddress;
            my.client = null;

            try
            {
                my.client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                var ar1 = my.client.BeginConnect(ap.Address, ap.Port, null, null);
                if (!ar1.AsyncWaitHandle.WaitOne(my.msecTimeout))
                    return false;
                my.client.EndConnect(ar1);

                var reqPkg = new byte[]
                {
                    my.trans[0], my.trans[1], 0x00, 0x00, 0x00, 0x06, 0x00,
                    0x03, 0x00, 0x00, 0x00, 0x01
                };
                var resPkgHdr = new byte[] {my.trans[0], my.trans[1], 0x00, 0x00, 0x00, 0x05, 0x00, 0x03, 0x02};
                var ar2 = my.client.BeginSend(reqPkg, 0, reqPkg.Length, SocketFlags.None, null, null);
                if (!ar2.AsyncWaitHandle.WaitOne(my.msecTimeout))
                    return false;
                my.client.EndSend(ar2);

                var resPkgBody = new byte[11];
                var ar3 = my.client.BeginReceive(resPkgBody, 0, resPkgBody.Length, SocketFlags.None, null, null);
                if (!ar3.AsyncWaitHandle.WaitOne(my.msecTimeout))
                    return false;
                my.client.EndReceive(ar3);

                // The first 9 reply bytes must equal the expected header, including the random
                // trans bytes echoed back, or the device is rejected.
                if (!resPkgBody.Take(resPkgHdr.Length).SequenceEqual(resPkgHdr))
                    return false;

                // Reply bytes 9 and 10 form a big-endian number; for example, 0x08 and 0xFC give
                // 2300.
                var value = ((uint) resPkgBody[9] << 8) | resPkgBody[10];
                switch (alias)
                {
                    case AccuraType.A2300:
                        if (value == 2300)
                            return true;
                        if (value == 2500)
                            return Check_A3700N(ap.Port, 1, ref my);
                        break;

                    case AccuraType.A2500:
                        if (value == 2500)
                            return true;
                        if (value == 2300)
                            return Check_A2300(2500, ref my);
                        break;

                    case AccuraType.A2700:
                        if (value == 2700)
                            return true;
                        break;

                    case AccuraType.A3700:
                        if (value == 3700)
                            return true;
                        if (value == 3701)
                            return Check_A3700N(ap.Port, 1, ref my);
                        break;

                    case AccuraType.A3700N:
                        if (value == 3701)
                            return true;
                        break;

                    // Any one of four numbers is accepted for this model.
                    case AccuraType.A3500E:
                        switch (value)
                        {
                            case 3500:
                            case 3501:
                            case 3502:
                            case 3550:
                                return true;
                        }

                        break;
                }

                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                my.client?.Close();
            }
        }

        /// <summary>
        /// Sends a second request with portNum written big-endian into it, then requires the reply
        /// to equal the expected bytes exactly. That reply ends with mapNumber in big-endian and is
        /// tagged with trans bytes 2–3. A short or different reply, or a timeout, returns false.
        /// </summary>
        private static bool Check_A3700N(ushort portNum, ushort mapNumber, ref ProbeConnection my)
        {
            var portArray = new[] {(byte) ((portNum >> 8) & 0xFF), (byte) (portNum & 0xFF)};
            var mapAddrs = new[] {(byte) ((mapNumber >> 8) & 0xFF), (byte) (mapNumber & 0xFF)};
            var reqPkg = new byte[]
            {
                my.trans[2], my.trans[3], 0x00, 0x00, 0x00, 0x1E, 0x00, 0x68, 0x00, 0x03,
                0x3C, 0x3C, 0x00, 0x00, 0xFF, 0xFB, 0x00, 0x01, portArray[0], portArray[1],
                0xC3, 0xC3, 0x00, 0x00, 0xFF, 0xFC, 0x00, 0x01, 0xC3, 0xC3,
                0x00, 0x00, 0xFF, 0xFD, 0x00, 0x01
            };
            var resPkg = new byte[]
            {
                my.trans[2], my.trans[3], 0x00, 0x00, 0x00, 0x04, 0x00, 0x68,
                0x03, 0x00, 0x00, 0x00, 0x00, 0x00, 0x80, 0x00, 0x00, 0x00, mapAddrs[0],
                mapAddrs[1]
            };
            var ar2 = my.client.BeginSend(reqPkg, 0, reqPkg.Length, SocketFlags.None, null, null);
            if (!ar2.AsyncWaitHandle.WaitOne(my.msecTimeout))
                return false;
            my.client.EndSend(ar2);

            var pkgBuf = new byte[resPkg.Length];
            var ar3 = my.client.BeginReceive(pkgBuf, 0, pkgBuf.Length, SocketFlags.None, null, null);
            if (!ar3.AsyncWaitHandle.WaitOne(my.msecTimeout))
                return false;
            my.client.EndReceive(ar3);
            return pkgBuf.SequenceEqual(resPkg);
        }

        /// <summary>
        /// Like Check_A3700N, but the expected reply ends with prodCodeExpt in big-endian; for
        /// example, 2500 is expected as 0x09, 0xC4.
        /// </summary>
        private static bool Check_A2300(ushort prodCodeExpt, ref ProbeConnection my)
        {
            var prodCode = new[] {(byte) ((prodCodeExpt >> 8) & 0xFF), (byte) (prodCodeExpt & 0xFF)};
            var reqPkg = new byte[]
            {
                my.trans[2], my.trans[3], 0x00, 0x00, 0x00, 0x0C, 0x00, 0x68,
                0x00, 0x01, 0xC3, 0xC3, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01
            };
            var resPkg = new byte[]
            {
                my.trans[2], my.trans[3], 0x00, 0x00, 0x00, 0x04, 0x00, 0x68, 0x01, 0x00, 0x00,
                0x00, prodCode[0], prodCode[1]
            };
            var ar2 = my.client.BeginSend(reqPkg, 0, reqPkg.Length, SocketFlags.None, null, null);
            if (!ar2.AsyncWaitHandle.WaitOne(my.msecTimeout))
                return false;
            my.client.EndSend(ar2);

            var pkgBuf = new byte[resPkg.Length];
            var ar3 = my.client.BeginReceive(pkgBuf, 0, pkgBuf.Length, SocketFlags.None, null, null);
            if (!ar3.AsyncWaitHandle.WaitOne(my.msecTimeout))
                return false;
            my.client.EndReceive(ar3);
            return pkgBuf.SequenceEqual(resPkg);
        }

        /// <summary>
        /// Prefers an IPv4 address from the host's DNS entry that is also bound to an Ethernet
        /// interface. It then falls back to the first IPv4 address from DNS, and finally to an
        /// address built from zero.
        /// </summary>
        public static IPAddress GetCurrentIPAddress()
        {
            var ipAddrs = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                .Where(f => f.AddressFamily == AddressFamily.InterNetwork).ToList();
            var listInterface = NetworkInterface.GetAllNetworkInterfaces()
                .Where(f => f.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                .Select(ni => new
                {
                    Interface = ni,
                    ListAddr = ni.GetIPProperties().UnicastAddresses
                        .Where(f => f.Address.AddressFamily == AddressFamily.InterNetwork)
                        .Select(f => f.Address).ToList()
                })
                .ToList();

            var ipAddr = ipAddrs.FirstOrDefault(addr => listInterface.Any(f => f.ListAddr.Any(uii => uii.Equals(addr))));
            return ipAddr ?? ipAddrs.FirstOrDefault() ?? new IPAddress(0);
        }


        /// <summary>
        /// Finds the IPv4 mask of the first unicast entry on any interface whose address equals the
        /// given address; returns null when no interface holds that address.
        /// </summary>
        public static IPAddress GetSubnetMask(IPAddress address)
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(ni => ni.GetIPProperties().UnicastAddresses)
                .Where(uii => uii.Address.AddressFamily == AddressFamily.InterNetwork)
                .Where(uii => uii.Address.Equals(address)).Select(f => f.IPv4Mask).FirstOrDefault();
        }
    }
}
