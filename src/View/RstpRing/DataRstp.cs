/*
 * Builds a snapshot of an RSTP ring around one device by following partner links outward over
 * Modbus TCP. From reads the starting device's state, then walks the left side from its Partner1
 * and the right side from its Partner2 in rounds. Each round gathers the not-yet-seen partner
 * addresses of devices found so far, queries them through the supplied client factory, and appends
 * each successful result to that side. Addresses whose query is not valid go into one list shared
 * by both walks, and a device reached on both sides marks the ring as closed.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.RstpRing
{
    public class DataRstp
    {
        /// <summary>
        /// Upper bound on discovery rounds per side, not on devices; one round can add several
        /// devices when several new partners appear at once.
        /// </summary>
        const int _maxStacks = 20;

        public StateRstp Center { get; set; }
        public List<StateRstp> Left { get; set; }
        public List<StateRstp> Right { get; set; }
        /// <summary>
        /// Set by From when the right-hand walk reaches a device the left-hand walk already found.
        /// </summary>
        public bool HasRing { get; set; }

        public DataRstp()
        {
            Center = null;
            Left = new List<StateRstp>();
            Right = new List<StateRstp>();
            HasRing = false;
        }

        /// <summary>
        /// d must be a DaldadexDevice or the cast throws. comparer decides byte-array equality for
        /// the Except and Distinct filters, so addresses are compared by content rather than by
        /// reference.
        /// </summary>
        public static DataRstp From(ModbusTcpClient d, Func<string, ModbusTcpClient> getClient, IEqualityComparer<byte[]> comparer)
        {
            var acuDevice = (DaldadexDevice)d;
            var state = acuDevice.GetRstpState();
            // The center's address comes from the TCP endpoint rather than from a query by
            // address; both walks use it to keep the center off either side.
            state.IPAddress = d.IpEndpoint.Address.GetAddressBytes();
            var r = new DataRstp();
            r.Center = state;
            r.HasRing = false;
            //Left, Right 재질의 방지를 위해
            var hasQueried = new List<string>();
            //정보확인 실패, 재질의 방지 목록을 만들어
            var excepts = new List<byte[]>();
            //Left
            for (var nStack = 0; nStack < _maxStacks; nStack++)
            {
                // Addresses already placed on the left are excluded, so each round queries only
                // newly seen partners.
                var allExceptIP = r.Left.Select(f => f.IPAddress);
                var targets = r
                    //[왼쪽]Partner 갯수만큼 도는데
                    .Left.SelectMany(f => (new[] { f.Partner1.IPAddress, f.Partner2.IPAddress }))
                    //[중앙]Partner 갯수만큼 도는데
                    .Concat(new[] { r.Center.Partner1.IPAddress })
                    //널IP가 아니여야하고
                    .Where(f => !f.SequenceEqual(new byte[] { 0, 0, 0, 0 }))
                    //중앙IP가 아니여야하고
                    .Where(f => !f.SequenceEqual(r.Center.IPAddress))
                    //왼쪽에 등록안됐어야하고
                    .Except(allExceptIP, comparer)
                    //정보확인 실패 목록이 아니여야하고
                    .Except(excepts, comparer)
                    .Distinct(comparer)
                    .ToList();
                // No new address is left to query, so the left side is complete, possibly well
                // before 20 rounds.
                if (targets.Count <= 0)
                    break;
                foreach (var ip in targets)
                {
                    var one = AResult.Try(() =>
                    {
                        var oneDevice = (DaldadexDevice)getClient?.Invoke(GetIPAddressString(ip));
                        var stateOne = oneDevice.GetRstpState();
                        // The state is stamped with the address it was reached by, which is the
                        // value the filters compare against in later rounds.
                        stateOne.IPAddress = ip;
                        return stateOne;
                    }, false);

                    if (one.IsValid == true)
                    {
                        // Kept as a dotted string so the right-hand walk can tell when it reaches
                        // a device already shown on the left.
                        hasQueried.Add(GetIPAddressString(one.Data.IPAddress));
                        r.Left.Add(one.Data);
                    }
                    else
                    {
                        // The failed address is skipped in all later rounds, on the right side as
                        // well as the left.
                        excepts.Add(ip);
                    }
                }
            }
            //Right
            for (var nStack = 0; nStack < _maxStacks; nStack++)
            {
                // Same filtering as the left walk, seeded from the center's Partner2 instead of
                // Partner1.
                var allExceptIP = r.Right.Select(f => f.IPAddress);
                var targets = r
                    //[Right]Partner 갯수만큼 도는데
                    .Right.SelectMany(f => (new[] { f.Partner1.IPAddress, f.Partner2.IPAddress }))
                    //[중앙]Partner 갯수만큼 도는데
                    .Concat(new[] { r.Center.Partner2.IPAddress })
                    //널IP가 아니여야하고
                    .Where(f => !f.SequenceEqual(new byte[] { 0, 0, 0, 0 }))
                    //중앙IP가 아니여야하고
                    .Where(f => !f.SequenceEqual(r.Center.IPAddress))
                    //Right에 등록안됐어야하고
                    .Except(allExceptIP, comparer)
                    //정보확인 실패 목록이 아니여야하고
                    .Except(excepts, comparer)
                    .Distinct(comparer)
                    .ToList();
                if (targets.Count <= 0)
                    break;
                foreach (var ip in targets)
                {
                    var one = AResult.Try(() =>
                    {
                        var oneDevice = (DaldadexDevice)getClient?.Invoke(GetIPAddressString(ip));
                        var stateOne = oneDevice.GetRstpState();
                        stateOne.IPAddress = ip;
                        return stateOne;
                    }, false);

                    if (one.IsValid == true)
                    {
                        // A device not seen on the left extends the right side. The first one that
                        // was seen on the left closes the ring: it is added once more on the right
                        // and HasRing is set, and any later repeats are dropped.
                        if (hasQueried.Contains(GetIPAddressString(one.Data.IPAddress)) == false)
                        {
                            r.Right.Add(one.Data);
                        }
                        else
                        {
                            //이미 시각루프 시작했으면 무시, 없으면 접속포트 시각화
                            if (r.HasRing == false)
                            {
                                r.HasRing = true;
                                r.Right.Add(one.Data);
                            }
                        }
                    }
                    else
                    {
                        excepts.Add(ip);
                    }
                }
            }
            return r;
        }


        private static string GetIPAddressString(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return string.Empty;
            return bytes.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
        }
    }
}
