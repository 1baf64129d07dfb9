/*
 * Checks whether a host is reachable. One method sends a single ICMP echo; the other also requires
 * a TCP connect to a given port within the same timeout. Both return false for any failure,
 * including an unparsable address, instead of throwing.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace LanvoNix.Util
{
    public static class UserNetwork
    {
        public static bool TryPing(string ipAddress, int timeout)
        {
            try
            {
                var ip = IPAddress.Parse(ipAddress);
                var ping = new Ping();
                var options = new PingOptions { DontFragment = true };
                // The payload is 32 ASCII bytes, and DontFragment makes the echo fail rather than
                // be split.
                var buffer = Encoding.ASCII.GetBytes(new string('a', 32));

                var reply = ping.Send(ip, timeout, buffer, options);
                if (reply == null)
                    return false;

                return reply.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool TryPingWithTcpClient(string ipAddress, int port, int timeout)
        {
            try
            {
                var ip = IPAddress.Parse(ipAddress);
                var ping = new Ping();
                var options = new PingOptions { DontFragment = true };
                var buffer = Encoding.ASCII.GetBytes(new string('a', 32));

                var reply = ping.Send(ip, timeout, buffer, options);
                if (reply == null)
                    return false;

                if (reply.Status == IPStatus.Success)
                {
                    using (var client = new TcpClient())
                    {
                        var result = client.BeginConnect(ipAddress, port, null, null);
                        using (result.AsyncWaitHandle)
                        {
                            // The timeout applies once to the ping and again to this wait, so the
                            // total can approach double. A timeout is caught below and returned as
                            // false.
                            if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(timeout), false))
                                throw new TimeoutException();

                            client.EndConnect(result);
                            return true;
                        }
                    }
                }

                // Any ping status other than Success reaches this throw, which routes it to the
                // same false result.
                throw new Exception();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
