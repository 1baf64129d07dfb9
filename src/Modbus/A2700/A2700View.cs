/*
 * Turns blocks of Modbus holding registers into measurement and topology objects: main-device and
 * per-unit harmonics, waveforms, phasors and measured peaks, chain and LCG connection tables, and
 * the wiring mode. The only state is the client held in the inherited _client field, and no method
 * keeps data between calls. Main-device data is read without any unit request. Most per-unit data
 * follows a request pattern: the unit id is written to a request register, then the block right
 * after it is read, and register 0 of that block is a status that the CancellationToken overloads
 * poll (0 still processing, 1 ready, anything else ends with an id-only result). Values are
 * decoded by buffer index: floats and 32-bit times come from two consecutive registers through
 * IDeviceEx, and waveform samples are signed 16-bit words, so every offset is tied to the register
 * layout of its block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.Common;
using LanvoNix.View.A2700.Common.Chain;

namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// Sealed reader over A2700Core. The client field, the ID_LOWER/ID_UPPER range, the packet size
    /// limits and GetUnitPListConnected all come from that base.
    /// </summary>
    public sealed class A2700View : A2700Core
    {
        /// <summary>
        /// Number of status reads a polling call makes before giving up. The loops count cnt down
        /// from 7 to 0, which gives eight passes.
        /// </summary>
        public static readonly int POLL_MAX_COUNT = 8;

        /// <summary>
        /// Milliseconds waited before every status read. The wait is on the token's wait handle, so
        /// a cancelled token ends it at once, but the read after it still runs.
        /// </summary>
        public static readonly int POLL_SLEEP_STEP1 = 10;

        /// <summary>
        /// Extra milliseconds waited after a read that reports status 0. With eight passes the
        /// worst case is about 8 × (10 + 100) = 880 ms of waiting plus the time of the reads
        /// themselves.
        /// </summary>
        public static readonly int POLL_SLEEP_STEP2 = 100;

        /// <summary>
        /// Stores the client in the inherited _client field, and every read and write in this class
        /// goes through it. A null client is stored as is and only surfaces as a
        /// NullReferenceException at the first request.
        /// </summary>
        public A2700View(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// Lets a ModbusTcpClient be used wherever an A2700View is expected. A null client maps to
        /// a null view rather than a view around null, and each conversion creates a new view
        /// sharing the same client.
        /// </summary>
        public static implicit operator A2700View(ModbusTcpClient device)
        {
            return device == null ? null : new A2700View(device);
        }

        /// <summary>
        /// Reads the main device's harmonic spectra for voltage A, B, C and current A, B, C into a
        /// StuffMainHarmonicsData sized 51 or 32, then calls CalculateThd. No unit id or polling is
        /// involved, only one flag read and one block read.
        /// </summary>
        public StuffMainHarmonicsData GetMainHarmonics()
        {
            ushort addrValidity = 57349;
            ushort lenValidity = 1;
            var utValidity = new ushort[lenValidity];
            _client.ReadHoldingRegisters(addrValidity, lenValidity, utValidity);
            // The flag register at 57349 is read on its own first. Only a value of exactly 1
            // selects the 51-order block at 57350; any other value, 0 included, selects the
            // 32-order block at 58000.
            var isNew = utValidity[0] == 1;
            if (isNew)
            {
                ushort addrHarmonics = 57350;
                ushort lenHarmonics = 614;
                var utHarmonics = new ushort[lenHarmonics];
                _client.ReadHoldingRegisters(addrHarmonics, lenHarmonics, utHarmonics);

                var read = new StuffMainHarmonicsData(51);
                read.Validity = utHarmonics[0] == 1;
                for (var i = 0; i < read.MaxOrder; i++)
                {
                    // Channels start 102 registers apart (51 floats × 2 registers). Order i of
                    // voltage B is at 103 + 2i, so i = 2 reads registers 107 and 108. MaxOrder
                    // must stay at 51 or below; otherwise current C at 511 + 2i reads past index
                    // 613, the end of the 614-register buffer.
                    read.VoltageA_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 1 + i * 2);
                    read.VoltageB_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 103 + i * 2);
                    read.VoltageC_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 205 + i * 2);
                    read.CurrentA_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 307 + i * 2);
                    read.CurrentB_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 409 + i * 2);
                    read.CurrentC_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 511 + i * 2);
                }
                // CalculateThd is called only after all six channel arrays are filled, so whatever
                // it derives from them sees the complete spectrum. The other branch ends the same
                // way.
                read.CalculateThd();
                return read;
            }
            else
            {
                // Fallback layout: 385 = 1 validity register + 6 channels × 64 registers (32
                // floats each). The channel starts 1, 65, 129, 193, 257 and 321 are therefore 64
                // apart, and current C at order 32 ends at index 384, the last register read.
                ushort addrHarmonics = 58000;
                ushort lenHarmonics = 385;
                var utHarmonics = new ushort[lenHarmonics];
                _client.ReadHoldingRegisters(addrHarmonics, lenHarmonics, utHarmonics);

                var read = new StuffMainHarmonicsData(32);
                read.Validity = utHarmonics[0] == 1;
                for (var i = 0; i < read.MaxOrder; i++)
                {
                    read.VoltageA_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 1 + i * 2);
                    read.VoltageB_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 65 + i * 2);
                    read.VoltageC_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 129 + i * 2);
                    read.CurrentA_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 193 + i * 2);
                    read.CurrentB_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 257 + i * 2);
                    read.CurrentC_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 321 + i * 2);
                }
                read.CalculateThd();
                return read;
            }
        }

        /// <summary>
        /// Requests harmonics for one unit and polls for them. It returns null when cancelled while
        /// the status is 0. It returns an object carrying only SubunitID for any other status,
        /// after eight passes without a 1, or when cancelled after status 1. Otherwise it returns a
        /// filled object with Validity true.
        /// </summary>
        public StuffUnitHarmonicsData GetUnitHarmonics(ushort id, CancellationToken token)
        {
            ushort addrRequest = 58400;
            ushort lenTotal = 194;
            // Writing the unit id to 58400 starts the request. Status and data are then read from
            // the 193 registers right after it, so buffer index 0 is address 58401 and every
            // offset below is relative to that address.
            _client.WriteSingleRegister(addrRequest, id);

            // 193 registers = 1 status register + 3 current channels × 64 registers (32 floats
            // each). Channel starts are 1, 65 and 129.
            var utHarmonics = new ushort[lenTotal - 1];
            for (var cnt = POLL_MAX_COUNT - 1; cnt >= 0; cnt--)
            {
                // Each pass waits first and then re-reads the whole block, so when status 1
                // arrives, the data in the same buffer comes from that same read.
                token.WaitHandle.WaitOne(POLL_SLEEP_STEP1);
                _client.ReadHoldingRegisters(addrRequest + 1u, lenTotal - 1u, utHarmonics);
                var validty = utHarmonics[0];
                // On status 0, the method waits another 100 ms, returns null if the token is
                // cancelled, and otherwise tries again. If all eight passes see 0, the loop simply
                // ends, and the status check after it returns the id-only object.
                if (validty == 0) // 데이터 처리중
                {
                    token.WaitHandle.WaitOne(POLL_SLEEP_STEP2);
                    if (token.IsCancellationRequested)
                        return null;
                    continue;
                }
                // Status 1 leaves the loop with the finished data in the buffer. Any other value
                // returns immediately with an object that carries only the unit id.
                if (validty == 1) // 데이터 처리 완료
                    break;
                // 성분 없음
                return new StuffUnitHarmonicsData { SubunitID = id };
            }
            // 횟수 초과, return
            if (utHarmonics[0] != 1 || token.IsCancellationRequested)
                return new StuffUnitHarmonicsData { SubunitID = id };

            // Reached only when the last read returned status 1 and the token was not cancelled,
            // so Validity below is always true here.
            var read = new StuffUnitHarmonicsData();
            read.SubunitID = id;
            read.Validity = utHarmonics[0] == 1;
            // Current C reads 129 + 2i and 130 + 2i, so SIZE must stay at 32 or below; at 33 the
            // read would reach index 193, one past the end of the 193-register buffer.
            for (var i = 0; i < StuffUnitHarmonicsData.SIZE; i++)
            {
                read.CurrentA_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 1 + i * 2);
                read.CurrentB_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 65 + i * 2);
                read.CurrentC_Harmonics[i] = IDeviceEx.ToFloat(utHarmonics, 129 + i * 2);
            }
            read.CalculateThd();
            return read;
        }

        /// <summary>
        /// One read of 793 registers at 58600 holding two captured cycles. Index 0 is the validity
        /// flag. Each cycle has six two-register scale factors followed by six runs of 64 raw
        /// samples (voltage A, B, C, then current A, B, C). The first cycle spans 1..396 and the
        /// second 397..792.
        /// </summary>
        public StuffMainWaveform GetMainWaveform()
        {
            ushort addrWaveform = 58600;
            ushort lenWaveform = 793;
            var utWaveform = new ushort[lenWaveform];
            _client.ReadHoldingRegisters(addrWaveform, lenWaveform, utWaveform);

            var read = new StuffMainWaveform();
            read.Validity = utWaveform[0] == 1;
            read.First.VoltageA_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 1);
            read.First.VoltageB_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 3);
            read.First.VoltageC_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 5);
            read.First.CurrentA_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 7);
            read.First.CurrentB_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 9);
            read.First.CurrentC_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 11);
            // The second cycle's scale factors start at 397 = 13 + 6 × 64, right after the first
            // cycle's last current C sample.
            read.Second.VoltageA_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 397);
            read.Second.VoltageB_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 399);
            read.Second.VoltageC_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 401);
            read.Second.CurrentA_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 403);
            read.Second.CurrentB_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 405);
            read.Second.CurrentC_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 407);

            // Sample offsets assume COUNT_SAMPLE is 64, because the run starts are 64 apart. In
            // the default unchecked context, the (short) cast reinterprets the 16 bits as signed:
            // a register value of 65535 becomes -1 and 32768 becomes -32768.
            for (var i = 0; i < ItemMainWaveformCycle.COUNT_SAMPLE; i++)
            {
                read.First.VoltageA_Waveform[i] = (short)utWaveform[13 + i];
                read.First.VoltageB_Waveform[i] = (short)utWaveform[77 + i];
                read.First.VoltageC_Waveform[i] = (short)utWaveform[141 + i];
                read.First.CurrentA_Waveform[i] = (short)utWaveform[205 + i];
                read.First.CurrentB_Waveform[i] = (short)utWaveform[269 + i];
                read.First.CurrentC_Waveform[i] = (short)utWaveform[333 + i];
                read.Second.VoltageA_Waveform[i] = (short)utWaveform[409 + i];
                read.Second.VoltageB_Waveform[i] = (short)utWaveform[473 + i];
                read.Second.VoltageC_Waveform[i] = (short)utWaveform[537 + i];
                read.Second.CurrentA_Waveform[i] = (short)utWaveform[601 + i];
                read.Second.CurrentB_Waveform[i] = (short)utWaveform[665 + i];
                read.Second.CurrentC_Waveform[i] = (short)utWaveform[729 + i];
            }
            return read;
        }

        /// <summary>
        /// Passes a single BizMainPhasorData getter to IModbusEx.ProcessGetter together with the
        /// base class's request and response size limits, then returns what that getter's MakeStuff
        /// builds. The register layout lives in the getter, not in this method.
        /// </summary>
        public StuffMainPhasorData GetMainPhasor()
        {
            var biz = new BizMainPhasorData();
            IModbusEx.ProcessGetter(_client, new[] {biz}, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            return biz.MakeStuff();
        }

        /// <summary>
        /// Uses the same unit-id request as GetUnitWaveform, but with one ReadHoldingRegisters call
        /// and no polling. The block is read once right after the write, so Validity is false
        /// whenever the status is not yet 1, and RatingCurrent is never set here.
        /// </summary>
        public StuffUnitWaveform GetUnitWaveform_Prev(ushort id)
        {
            ushort addrRequest = 59400;
            const ushort lenReadTotal = 530;
            _client.WriteSingleRegister(addrRequest, id);		// 	Address 59400 : 요청할 Unit Id 입력
            // 529 registers from 59401: 1 status register, then for each cycle 4 scale factors (8
            // registers) and 4 current channels of 64 samples. That totals 1 + 2 × (8 + 256) =
            // 529, so buffer index k is address 59401 + k.
            var utWaveform = new ushort[lenReadTotal - 1];
            _client.ReadHoldingRegisters(addrRequest + 1u, lenReadTotal - 1u, utWaveform);

            var read = new StuffUnitWaveform();
            read.SubunitID = id;
            read.Validity = utWaveform[0] == 1;
            read.First.CurrentA_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 1);		// Address 59402 ~ 59403 : First Cycle Current A Scale Factor
            read.First.CurrentB_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 3);		// Address 59404 ~ 59405 : First Cycle Current B Scale Factor
            read.First.CurrentC_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 5);		// Address 59406 ~ 59407 : First Cycle Current C Scale Factor
            read.First.CurrentN_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 7);		// Address 59408 ~ 59409 : First Cycle Current N Scale Factor
            read.Second.CurrentA_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 265);	// Address 59666 ~ 59667 : Second Cycle Current A Scale Factor
            read.Second.CurrentB_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 267);	// Address 59668 ~ 59669 : Second Cycle Current B Scale Factor
            read.Second.CurrentC_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 269);	// Address 59670 ~ 59671 : Second Cycle Current C Scale Factor
            read.Second.CurrentN_ScaleFactor = IDeviceEx.ToFloat(utWaveform, 271);	// Address 59672 ~ 59673 : Second Cycle Current N Scale Factor

            // Sample runs are 64 apart. The second cycle's runs start at 273, right after that
            // cycle's own scale factors at 265..272.
            for (int i = 0; i < ItemUnitWaveformCycle.COUNT_SAMPLE; i++)
            {
                read.First.CurrentA_Waveform[i] = (short)utWaveform[9 + i];		// Address 59410 ~      : First Cycle Current A Waveform Data '64'
                read.First.CurrentB_Waveform[i] = (short)utWaveform[73 + i];	// Address 59474 ~      : First Cycle Current B Waveform Data '64'
                read.First.CurrentC_Waveform[i] = (short)utWaveform[137 + i];	// Address 59538 ~      : First Cycle Current C Waveform Data '64'
                read.First.CurrentN_Waveform[i] = (short)utWaveform[201 + i];	// Address 59602 ~      : First Cycle Current N Waveform Data '64'
                read.Second.CurrentA_Waveform[i] = (short)utWaveform[273 + i];	// Address 59674 ~      : Second Cycle Current A Waveform Data '64'
                read.Second.CurrentB_Waveform[i] = (short)utWaveform[337 + i];	// Address 59738 ~      : Second Cycle Current B Waveform Data '64'
                read.Second.CurrentC_Waveform[i] = (short)utWaveform[401 + i];	// Address 59802 ~      : Second Cycle Current C Waveform Data '64'
                read.Second.CurrentN_Waveform[i] = (short)utWaveform[465 + i];	// Address 59866 ~      : Second Cycle Current N Waveform Data '64'
            }
            return read;
        }

        /// <summary>
        /// Single-shot read of a unit's waveform plus one register from that unit's own area. Unit
        /// areas are 700 registers apart, with id 1 at 10015, so id 3 gives 10015 + 700 × 2 =
        /// 11415. An id of 0 is not rejected: the unsigned arithmetic wraps, and the address comes
        /// out as 9315.
        /// </summary>
        public StuffUnitWaveform GetUnitWaveform(ushort id)
        {
            uint offset = (700u) * (id - 1u);
            var addrWaveform = 10015 + offset;
            var lenWaveform = (uint)(1);

            var addrRequest = (uint)(59400);
            var lenReadTotal = (uint)(530);

            // Both blocks are read by one ReadMultiblockRegisters call into one buffer. The
            // parsing below treats the buffer as block 0 followed directly by block 1, so the
            // 529-register waveform block must stay first for its offsets to hold.
            ModbusMultiblockPair[] blocks =
            {
                new ModbusMultiblockPair(addrRequest + 1, lenReadTotal - 1),
                new ModbusMultiblockPair(addrWaveform, lenWaveform)
            };
            var lenTotal = (int)blocks.Sum(f => f.Length);
            var ut = new ushort[lenTotal];

            // The id is written before the read because 59400 takes the id of the unit being
            // requested, as the comment in GetUnitWaveform_Prev notes. No wait separates the write
            // from the read in this overload.
            _client.WriteSingleRegister(addrRequest, id);
            _client.ReadMultiblockRegisters(blocks, ut);

            var read = new StuffUnitWaveform();
            read.SubunitID = id;
            read.Validity = ut[0] == 1;
            read.First.CurrentA_ScaleFactor = IDeviceEx.ToFloat(ut, 1);		// Address 59402 ~ 59403 : First Cycle Current A Scale Factor
            read.First.CurrentB_ScaleFactor = IDeviceEx.ToFloat(ut, 3);		// Address 59404 ~ 59405 : First Cycle Current B Scale Factor
            read.First.CurrentC_ScaleFactor = IDeviceEx.ToFloat(ut, 5);		// Address 59406 ~ 59407 : First Cycle Current C Scale Factor
            read.First.CurrentN_ScaleFactor = IDeviceEx.ToFloat(ut, 7);		// Address 59408 ~ 59409 : First Cycle Current N Scale Factor
            read.Second.CurrentA_ScaleFactor = IDeviceEx.ToFloat(ut, 265);	// Address 59666 ~ 59667 : Second Cycle Current A Scale Factor
            read.Second.CurrentB_ScaleFactor = IDeviceEx.ToFloat(ut, 267);	// Address 59668 ~ 59669 : Second Cycle Current B Scale Factor
            read.Second.CurrentC_ScaleFactor = IDeviceEx.ToFloat(ut, 269);	// Address 59670 ~ 59671 : Second Cycle Current C Scale Factor
            read.Second.CurrentN_ScaleFactor = IDeviceEx.ToFloat(ut, 271);	// Address 59672 ~ 59673 : Second Cycle Current N Scale Factor

            for (int i = 0; i < ItemUnitWaveformCycle.COUNT_SAMPLE; i++)
            {
                read.First.CurrentA_Waveform[i] = (short)ut[9 + i];		// Address 59410 ~      : First Cycle Current A Waveform Data '64'
                read.First.CurrentB_Waveform[i] = (short)ut[73 + i];	// Address 59474 ~      : First Cycle Current B Waveform Data '64'
                read.First.CurrentC_Waveform[i] = (short)ut[137 + i];	// Address 59538 ~      : First Cycle Current C Waveform Data '64'
                read.First.CurrentN_Waveform[i] = (short)ut[201 + i];	// Address 59602 ~      : First Cycle Current N Waveform Data '64'
                read.Second.CurrentA_Waveform[i] = (short)ut[273 + i];	// Address 59674 ~      : Second Cycle Current A Waveform Data '64'
                read.Second.CurrentB_Waveform[i] = (short)ut[337 + i];	// Address 59738 ~      : Second Cycle Current B Waveform Data '64'
                read.Second.CurrentC_Waveform[i] = (short)ut[401 + i];	// Address 59802 ~      : Second Cycle Current C Waveform Data '64'
                read.Second.CurrentN_Waveform[i] = (short)ut[465 + i];	// Address 59866 ~      : Second Cycle Current N Waveform Data '64'
            }

            // The index of the extra register equals the total length of the blocks before it,
            // here 529. RatingCurrent is therefore ut[529], the one register read from 10015 + 700
            // × (id − 1).
            var addr = blocks
                .Take(1)
                .Sum(f => (int)f.Length);
            read.RatingCurrent = ut[addr];
            return read;
        }

        /// <summary>
        /// Same blocks and parsing as GetUnitWaveform(id), plus the status polling used by
        /// GetUnitHarmonics. It returns null when cancelled while the status is 0, and an object
        /// carrying only SubunitID for any other status, after eight passes without a 1, or on a
        /// cancellation seen after the loop.
        /// </summary>
        public StuffUnitWaveform GetUnitWaveform(ushort id, CancellationToken token)
        {
            uint offset = (700u) * (id - 1u);
            var addrWaveform = 10015 + offset;
            var lenWaveform = (uint)(1);

            var addrRequest = (uint)(59400);
            var lenReadTotal = (uint)(530);

            ModbusMultiblockPair[] blocks =
            {
                new ModbusMultiblockPair(addrRequest + 1, lenReadTotal - 1),
                new ModbusMultiblockPair(addrWaveform, lenWaveform)
            };
            var lenTotal = (int)blocks.Sum(f => f.Length);
            var ut = new ushort[lenTotal];

            _client.WriteSingleRegister(addrRequest, id);
            // Each of the eight passes re-reads both blocks, so RatingCurrent comes from the same
            // read that returned status 1.
            for (var cnt = POLL_MAX_COUNT-1; cnt >= 0; cnt--)
            {
                token.WaitHandle.WaitOne(POLL_SLEEP_STEP1);
                _client.ReadMultiblockRegisters(blocks, ut);
                var validty = ut[0];
                if (validty == 0) // 데이터 처리중
                {
                    token.WaitHandle.WaitOne(POLL_SLEEP_STEP2);
                    if (token.IsCancellationRequested)
                        return null;
                    continue;
                }
                if (validty == 1) // 데이터 처리 완료
                    break;
                // 성분 없음
                return new StuffUnitWaveform { SubunitID = id };
            }
            // 횟수 초과, return
            if (ut[0] != 1 || token.IsCancellationRequested)
                return new StuffUnitWaveform { SubunitID = id };

            // Reached only with status 1 and no cancellation, so Validity is always true and the
            // offsets match GetUnitWaveform(id).
            var read = new StuffUnitWaveform();
            read.SubunitID = id;
            read.Validity = ut[0] == 1;
            read.First.CurrentA_ScaleFactor = IDeviceEx.ToFloat(ut, 1);		// Address 59402 ~ 59403 : First Cycle Current A Scale Factor
            read.First.CurrentB_ScaleFactor = IDeviceEx.ToFloat(ut, 3);		// Address 59404 ~ 59405 : First Cycle Current B Scale Factor
            read.First.CurrentC_ScaleFactor = IDeviceEx.ToFloat(ut, 5);		// Address 59406 ~ 59407 : First Cycle Current C Scale Factor
            read.First.CurrentN_ScaleFactor = IDeviceEx.ToFloat(ut, 7);		// Address 59408 ~ 59409 : First Cycle Current N Scale Factor
            read.Second.CurrentA_ScaleFactor = IDeviceEx.ToFloat(ut, 265);	// Address 59666 ~ 59667 : Second Cycle Current A Scale Factor
            read.Second.CurrentB_ScaleFactor = IDeviceEx.ToFloat(ut, 267);	// Address 59668 ~ 59669 : Second Cycle Current B Scale Factor
            read.Second.CurrentC_ScaleFactor = IDeviceEx.ToFloat(ut, 269);	// Address 59670 ~ 59671 : Second Cycle Current C Scale Factor
            read.Second.CurrentN_ScaleFactor = IDeviceEx.ToFloat(ut, 271);	// Address 59672 ~ 59673 : Second Cycle Current N Scale Factor

            for (int i = 0; i < ItemUnitWaveformCycle.COUNT_SAMPLE; i++)
            {
                read.First.CurrentA_Waveform[i] = (short)ut[9 + i];		// Address 59410 ~      : First Cycle Current A Waveform Data '64'
                read.First.CurrentB_Waveform[i] = (short)ut[73 + i];	// Address 59474 ~      : First Cycle Current B Waveform Data '64'
                read.First.CurrentC_Waveform[i] = (short)ut[137 + i];	// Address 59538 ~      : First Cycle Current C Waveform Data '64'
                read.First.CurrentN_Waveform[i] = (short)ut[201 + i];	// Address 59602 ~      : First Cycle Current N Waveform Data '64'
                read.Second.CurrentA_Waveform[i] = (short)ut[273 + i];	// Address 59674 ~      : Second Cycle Current A Waveform Data '64'
                read.Second.CurrentB_Waveform[i] = (short)ut[337 + i];	// Address 59738 ~      : Second Cycle Current B Waveform Data '64'
                read.Second.CurrentC_Waveform[i] = (short)ut[401 + i];	// Address 59802 ~      : Second Cycle Current C Waveform Data '64'
                read.Second.CurrentN_Waveform[i] = (short)ut[465 + i];	// Address 59866 ~      : Second Cycle Current N Waveform Data '64'
            }

            var addr = blocks
                .Take(1)
                .Sum(f => (int)f.Length);
            read.RatingCurrent = ut[addr];
            return read;
        }

        /// <summary>
        /// Unit counterpart of GetMainPhasor: the getter is built with the unit id and run through
        /// ProcessGetter with the same size limits, and MakeStuff supplies the result.
        /// </summary>
        public StuffUnitPhasorData GetUnitPhasor(ushort id)
        {
            var biz = new BizUnitPhasorData(id);
            IModbusEx.ProcessGetter(_client, new[] {biz}, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
            return biz.MakeStuff();
        }

        /// <summary>
        /// Builds one MeasuredPeak from the main device and the requested units. UnitIDListValid
        /// starts with 0, then gets every connected unit id inside ID_LOWER..ID_UPPER. Units is
        /// filled only from subunitIDs, which are not checked against that connected list. Ids of 0
        /// are skipped, and null results (out of range, or cancelled while busy) are dropped. A
        /// null subunitIDs is treated as empty, so only the main peak and the id list come back.
        /// </summary>
        public MeasuredPeak GetMeasuredPeak(List<ushort> subunitIDs, CancellationToken token)
        {
            if (subunitIDs == null)
                subunitIDs = new List<ushort>();

            MeasuredPeak result = new MeasuredPeak();
            result.UnitIDListValid.Add(0);
            // The main block is read before any unit request and does not depend on the token.
            result.Main = this.GetMainMeasuredPeak();

            List<StuffUnitInfoSimpleP> pList = this.GetUnitPListConnected();

            foreach (StuffUnitInfoSimpleP item in pList)
            {
                if ((item.SubunitID < ID_LOWER) || (item.SubunitID > ID_UPPER))
                    continue;

                result.UnitIDListValid.Add(item.SubunitID);
            }

            // The loop does not stop on cancellation. Each remaining id still writes its request
            // and reads once, because the cancelled waits return at once, and yields either null
            // (dropped) or an id-only object (added).
            foreach (ushort item in subunitIDs)
            {
                if (item == 0)
                    continue;

                StuffUnitMeasuredPeak stuff = this.GetUnitMeasuredPeak(item, token);

                if (stuff != null)
                    result.Units.Add(stuff);
            }

            return result;
        }

        /// <summary>
        /// Reads 125 registers at 60001: a validity word followed by 62 two-register floats at
        /// indexes 1, 3, …, 123. Validity is kept as the raw register value, not a bool. When it is
        /// 0, the method returns immediately and no value field is assigned.
        /// </summary>
        private StuffMainMeasuredPeak GetMainMeasuredPeak()
        {
            ushort addr = 60001;
            ushort len = 125;
            var ut = new ushort[len];

            _client.ReadHoldingRegisters(addr, len, ut);

            StuffMainMeasuredPeak read = new StuffMainMeasuredPeak();

            read.Validity = ut[0];

            if (read.Validity == 0)
                return read;

            read.Voltage_LN_A_Max = IDeviceEx.ToFloat(ut, 1);
            read.Voltage_LN_B_Max = IDeviceEx.ToFloat(ut, 3);
            read.Voltage_LN_C_Max = IDeviceEx.ToFloat(ut, 5);
            read.Voltage_LN_Average_Max = IDeviceEx.ToFloat(ut, 7);
            read.Voltage_LL_AB_Max = IDeviceEx.ToFloat(ut, 9);
            read.Voltage_LL_BC_Max = IDeviceEx.ToFloat(ut, 11);
            read.Voltage_LL_CA_Max = IDeviceEx.ToFloat(ut, 13);
            read.Voltage_LL_Average_Max = IDeviceEx.ToFloat(ut, 15);
            read.Voltage_Positive_Sequence_Max = IDeviceEx.ToFloat(ut, 17);
            read.Voltage_Negative_Sequence_Max = IDeviceEx.ToFloat(ut, 19);
            read.Voltage_Zero_Sequence_Max = IDeviceEx.ToFloat(ut, 21);
            read.Voltage_LN_Unbalance_Max = IDeviceEx.ToFloat(ut, 23);
            read.Voltage_LL_Unbalance_Max = IDeviceEx.ToFloat(ut, 25);
            read.Voltage_U0_Unbalance_Max = IDeviceEx.ToFloat(ut, 27);
            read.Voltage_U2_Unbalance_Max = IDeviceEx.ToFloat(ut, 29);
            read.Voltage_A_Thd_Max = IDeviceEx.ToFloat(ut, 31);
            read.Voltage_B_Thd_Max = IDeviceEx.ToFloat(ut, 33);
            read.Voltage_C_Thd_Max = IDeviceEx.ToFloat(ut, 35);
            read.Frequency_Max = IDeviceEx.ToFloat(ut, 37);
            read.Current_A_Max = IDeviceEx.ToFloat(ut, 39);
            read.Current_B_Max = IDeviceEx.ToFloat(ut, 41);
            read.Current_C_Max = IDeviceEx.ToFloat(ut, 43);
            read.Current_Average_Max = IDeviceEx.ToFloat(ut, 45);
            read.Current_Positive_Sequence_Max = IDeviceEx.ToFloat(ut, 47);
            read.Current_Negative_Sequence_Max = IDeviceEx.ToFloat(ut, 49);
            read.Current_Zero_Sequence_Max = IDeviceEx.ToFloat(ut, 51);
            read.Current_Unbalance_Max = IDeviceEx.ToFloat(ut, 53);
            read.Current_U0_Unbalance_Max = IDeviceEx.ToFloat(ut, 55);
            read.Current_U2_Unbalance_Max = IDeviceEx.ToFloat(ut, 57);
            read.Current_Phase_A_Thd_Max = IDeviceEx.ToFloat(ut, 59);
            read.Current_Phase_B_Thd_Max = IDeviceEx.ToFloat(ut, 61);
            read.Current_Phase_C_Thd_Max = IDeviceEx.ToFloat(ut, 63);
            read.Current_Phase_A_Tdd_Max = IDeviceEx.ToFloat(ut, 65);
            read.Current_Phase_B_Tdd_Max = IDeviceEx.ToFloat(ut, 67);
            read.Current_Phase_C_Tdd_Max = IDeviceEx.ToFloat(ut, 69);
            read.Current_Phase_A_Crest_Factor_Max = IDeviceEx.ToFloat(ut, 71);
            read.Current_Phase_B_Crest_Factor_Max = IDeviceEx.ToFloat(ut, 73);
            read.Current_Phase_C_Crest_Factor_Max = IDeviceEx.ToFloat(ut, 75);
            read.Current_Phase_A_K_Factor_Max = IDeviceEx.ToFloat(ut, 77);
            read.Current_Phase_B_K_Factor_Max = IDeviceEx.ToFloat(ut, 79);
            read.Current_Phase_C_K_Factor_Max = IDeviceEx.ToFloat(ut, 81);
            read.KW_A_Max = IDeviceEx.ToFloat(ut, 83);
            read.KW_B_Max = IDeviceEx.ToFloat(ut, 85);
            read.KW_C_Max = IDeviceEx.ToFloat(ut, 87);
            read.KW_Total_Max = IDeviceEx.ToFloat(ut, 89);
            read.KVAR_A_Max = IDeviceEx.ToFloat(ut, 91);
            read.KVAR_B_Max = IDeviceEx.ToFloat(ut, 93);
            read.KVAR_C_Max = IDeviceEx.ToFloat(ut, 95);
            read.KVAR_Total_Max = IDeviceEx.ToFloat(ut, 97);
            read.KVA_A_Max = IDeviceEx.ToFloat(ut, 99);
            read.KVA_B_Max = IDeviceEx.ToFloat(ut, 101);
            read.KVA_C_Max = IDeviceEx.ToFloat(ut, 103);
            read.KVA_Total_Max = IDeviceEx.ToFloat(ut, 105);

            // The demand maxima follow the power maxima at 107..121. Frequency_Min, the only
            // minimum, takes the last two registers, 123 and 124.
            read.Demand_KW_A_Max = IDeviceEx.ToFloat(ut, 107);
            read.Demand_KW_B_Max = IDeviceEx.ToFloat(ut, 109);
            read.Demand_KW_C_Max = IDeviceEx.ToFloat(ut, 111);
            read.Demand_KW_Total_Max = IDeviceEx.ToFloat(ut, 113);
            read.Demand_Current_A_Max = IDeviceEx.ToFloat(ut, 115);
            read.Demand_Current_B_Max = IDeviceEx.ToFloat(ut, 117);
            read.Demand_Current_C_Max = IDeviceEx.ToFloat(ut, 119);
            read.Demand_Current_Average_Max = IDeviceEx.ToFloat(ut, 121);

            read.Frequency_Min = IDeviceEx.ToFloat(ut, 123);

            return read;
        }

        /// <summary>
        /// Returns null for ids outside ID_LOWER..ID_UPPER without touching the device. Otherwise
        /// it writes the id to 60500 and polls four blocks read in one multiblock call. Going by
        /// the decoding below, these are: 151 registers from 60501 (status and 75 floats), 150 from
        /// 60652 (75 two-register time values), 8 from 60802 (four floats) and 8 from 60852 (their
        /// four time values).
        /// </summary>
        private StuffUnitMeasuredPeak GetUnitMeasuredPeak(ushort id, CancellationToken token)
        {
            if ((id < ID_LOWER) || (id > ID_UPPER))
                return null;

            ushort addrRequest = 60500;
            ushort lenTotal = 152;
            ushort addrMax = 60652;
            ushort lenMax = 150;
            ushort addrMaxTime = 60802;
            ushort lenMaxTime = 8;
            ushort addrRms = 60852;
            ushort lenRms = 8;

            ModbusMultiblockPair[] blocks =
{
                new ModbusMultiblockPair(addrRequest + 1u, lenTotal - 1u),
                new ModbusMultiblockPair(addrMax, lenMax),
                new ModbusMultiblockPair(addrMaxTime, lenMaxTime),
                new ModbusMultiblockPair(addrRms, lenRms),
            };
            // 317 registers in all (151 + 150 + 8 + 8). The buffer holds the blocks back to back
            // in this order, which the Skip offsets below rely on.
            var lenMB = blocks.Sum(f => (int)f.Length);
            var utResponse = new ushort[lenMB];

            _client.WriteSingleRegister(addrRequest, id);
            for (var cnt = POLL_MAX_COUNT - 1; cnt >= 0; cnt--)
            {
                token.WaitHandle.WaitOne(POLL_SLEEP_STEP1);
                _client.ReadMultiblockRegisters(blocks, utResponse);
                // Same status handling as in GetUnitHarmonics: 0 waits and retries, 1 breaks out,
                // and any other value returns an id-only object. The final check also turns eight
                // busy passes, or a cancellation after status 1, into an id-only object.
                var validty = utResponse[0];
                if (validty == 0) // 데이터 처리중
                {
                    token.WaitHandle.WaitOne(POLL_SLEEP_STEP2);
                    if (token.IsCancellationRequested)
                        return null;
                    continue;
                }
                if (validty == 1) // 데이터 처리 완료
                    break;
                // 성분 없음
                return new StuffUnitMeasuredPeak { SubunitID = id };
            }
            // 횟수 초과, return
            if (utResponse[0] != 1 || token.IsCancellationRequested)
                return new StuffUnitMeasuredPeak { SubunitID = id };

            // These arrays start at the second, third and fourth block (buffer indexes 151, 301
            // and 309), and each is copied out to the end of the buffer. Offset 0 in each is
            // therefore the first register of its block.
            var utTime = utResponse.Skip((int)blocks[0].Length).ToArray();
            var utLN = utResponse.Skip((int)blocks[0].Length + (int)blocks[1].Length).ToArray();
            var utLNTime = utResponse.Skip((int)blocks[0].Length + (int)blocks[1].Length + (int)blocks[2].Length).ToArray();

            var read = new StuffUnitMeasuredPeak();
            read.SubunitID = id;
            read.Validity = utResponse[0];
            // Float k of the first block sits at 2k + 1, and its time value sits at 2k in utTime.
            // For example, Current_A_Starting_Max at indexes 1 and 2 pairs with the time at utTime
            // 0 and 1, which are buffer indexes 151 and 152.
            read.Current_A_Starting_Max = IDeviceEx.ToFloat(utResponse, 1);
            read.Current_B_Starting_Max = IDeviceEx.ToFloat(utResponse, 3);
            read.Current_C_Starting_Max = IDeviceEx.ToFloat(utResponse, 5);
            read.Current_Starting_Average_Max = IDeviceEx.ToFloat(utResponse, 7);
            read.Current_A_Running_Max = IDeviceEx.ToFloat(utResponse, 9);
            read.Current_B_Running_Max = IDeviceEx.ToFloat(utResponse, 11);
            read.Current_C_Running_Max = IDeviceEx.ToFloat(utResponse, 13);
            read.Current_Running_Average_Max = IDeviceEx.ToFloat(utResponse, 15);
            read.Residual_Ground_Current_Max = IDeviceEx.ToFloat(utResponse, 17);
            read.Ground_Current_Max = IDeviceEx.ToFloat(utResponse, 19);
            read.Current_Positive_Sequence = IDeviceEx.ToFloat(utResponse, 21);
            read.Current_Negative_Sequence = IDeviceEx.ToFloat(utResponse, 23);
            read.Current_Zero_Sequence = IDeviceEx.ToFloat(utResponse, 25);
            read.Current_Unbalance_Max = IDeviceEx.ToFloat(utResponse, 27);
            read.Current_U0_Unbalance_Max = IDeviceEx.ToFloat(utResponse, 29);
            read.Current_U2_Unbalance_Max = IDeviceEx.ToFloat(utResponse, 31);
            read.Current_Phase_A_Thd_Max = IDeviceEx.ToFloat(utResponse, 33);
            read.Current_Phase_B_Thd_Max = IDeviceEx.ToFloat(utResponse, 35);
            read.Current_Phase_C_Thd_Max = IDeviceEx.ToFloat(utResponse, 37);
            read.Current_Phase_A_Tdd_Max = IDeviceEx.ToFloat(utResponse, 39);
            read.Current_Phase_B_Tdd_Max = IDeviceEx.ToFloat(utResponse, 41);
            read.Current_Phase_C_Tdd_Max = IDeviceEx.ToFloat(utResponse, 43);
            read.Current_Phase_A_Crest_Factor_Max = IDeviceEx.ToFloat(utResponse, 45);
            read.Current_Phase_B_Crest_Factor_Max = IDeviceEx.ToFloat(utResponse, 47);
            read.Current_Phase_C_Crest_Factor_Max = IDeviceEx.ToFloat(utResponse, 49);
            read.Current_Phase_A_K_Factor_Max = IDeviceEx.ToFloat(utResponse, 51);
            read.Current_Phase_B_K_Factor_Max = IDeviceEx.ToFloat(utResponse, 53);
            read.Current_Phase_C_K_Factor_Max = IDeviceEx.ToFloat(utResponse, 55);
            read.KW_A_Starting_Max = IDeviceEx.ToFloat(utResponse, 57);
            read.KW_B_Starting_Max = IDeviceEx.ToFloat(utResponse, 59);
            read.KW_C_Starting_Max = IDeviceEx.ToFloat(utResponse, 61);
            read.KW_Total_Starting_Max = IDeviceEx.ToFloat(utResponse, 63);
            read.KW_A_Running_Max = IDeviceEx.ToFloat(utResponse, 65);
            read.KW_B_Running_Max = IDeviceEx.ToFloat(utResponse, 67);
            read.KW_C_Running_Max = IDeviceEx.ToFloat(utResponse, 69);
            read.KW_Total_Running_Max = IDeviceEx.ToFloat(utResponse, 71);
            read.KVAR_A_Starting_Max = IDeviceEx.ToFloat(utResponse, 73);
            read.KVAR_B_Starting_Max = IDeviceEx.ToFloat(utResponse, 75);
            read.KVAR_C_Starting_Max = IDeviceEx.ToFloat(utResponse, 77);
            read.KVAR_Total_Starting_Max = IDeviceEx.ToFloat(utResponse, 79);
            read.KVAR_A_Running_Max = IDeviceEx.ToFloat(utResponse, 81);
            read.KVAR_B_Running_Max = IDeviceEx.ToFloat(utResponse, 83);
            read.KVAR_C_Running_Max = IDeviceEx.ToFloat(utResponse, 85);
            read.KVAR_Total_Running_Max = IDeviceEx.ToFloat(utResponse, 87);
            read.KVA_A_Starting_Max = IDeviceEx.ToFloat(utResponse, 89);
            read.KVA_B_Starting_Max = IDeviceEx.ToFloat(utResponse, 91);
            read.KVA_C_Starting_Max = IDeviceEx.ToFloat(utResponse, 93);
            read.KVA_Total_Starting_Max = IDeviceEx.ToFloat(utResponse, 95);
            read.KVA_A_Running_Max = IDeviceEx.ToFloat(utResponse, 97);
            read.KVA_B_Running_Max = IDeviceEx.ToFloat(utResponse, 99);
            read.KVA_C_Running_Max = IDeviceEx.ToFloat(utResponse, 101);
            read.KVA_Total_Running_Max = IDeviceEx.ToFloat(utResponse, 103);
            read.Demand_KW_A_Max = IDeviceEx.ToFloat(utResponse, 105);
            read.Demand_KW_B_Max = IDeviceEx.ToFloat(utResponse, 107);
            read.Demand_KW_C_Max = IDeviceEx.ToFloat(utResponse, 109);
            read.Demand_KW_Total_Max = IDeviceEx.ToFloat(utResponse, 111);
            read.Demand_Current_A_Max = IDeviceEx.ToFloat(utResponse, 113);
            read.Demand_Current_B_Max = IDeviceEx.ToFloat(utResponse, 115);
            read.Demand_Current_C_Max = IDeviceEx.ToFloat(utResponse, 117);
            read.Demand_Current_Average_Max = IDeviceEx.ToFloat(utResponse, 119);
            read.Daldadex_2750P_Temperature_Max = IDeviceEx.ToFloat(utResponse, 121);
            read.Daldadex_2750P_Temperature_Min = IDeviceEx.ToFloat(utResponse, 123);
            read.Voltage_LL_AB_Max = IDeviceEx.ToFloat(utResponse, 125);
            read.Voltage_LL_BC_Max = IDeviceEx.ToFloat(utResponse, 127);
            read.Voltage_LL_CA_Max = IDeviceEx.ToFloat(utResponse, 129);
            read.Voltage_LL_Average_Max = IDeviceEx.ToFloat(utResponse, 131);
            read.Frequency_Max = IDeviceEx.ToFloat(utResponse, 133);
            read.Frequency_Min = IDeviceEx.ToFloat(utResponse, 135);
            read.Voltage_Positive_Sequence_Max = IDeviceEx.ToFloat(utResponse, 137);
            read.Voltage_Negative_Sequence_Max = IDeviceEx.ToFloat(utResponse, 139);
            read.Voltage_Zero_Sequence_Max = IDeviceEx.ToFloat(utResponse, 141);
            read.Voltage_LN_Unbalance_Max = IDeviceEx.ToFloat(utResponse, 143);
            read.Voltage_LL_Unbalance_Max = IDeviceEx.ToFloat(utResponse, 145);
            read.Voltage_U0_Unbalance_Max = IDeviceEx.ToFloat(utResponse, 147);
            read.Voltage_U2_Unbalance_Max = IDeviceEx.ToFloat(utResponse, 149);

            // Time offsets step by 2 because each value spans two registers. The 75 values run
            // from 0 to 148, in step with the floats above.
            read.Current_A_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 0);
            read.Current_B_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 2);
            read.Current_C_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 4);
            read.Current_Starting_Average_Max_Time = IDeviceEx.ToUInt32(utTime, 6);
            read.Current_A_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 8);
            read.Current_B_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 10);
            read.Current_C_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 12);
            read.Current_Running_Average_Max_Time = IDeviceEx.ToUInt32(utTime, 14);
            read.Residual_Ground_Current_Max_Time = IDeviceEx.ToUInt32(utTime, 16);
            read.Ground_Current_Max_Time = IDeviceEx.ToUInt32(utTime, 18);
            read.Current_Positive_Sequence_Time = IDeviceEx.ToUInt32(utTime, 20);
            read.Current_Negative_Sequence_Time = IDeviceEx.ToUInt32(utTime, 22);
            read.Current_Zero_Sequence_Time = IDeviceEx.ToUInt32(utTime, 24);
            read.Current_Unbalance_Max_Time = IDeviceEx.ToUInt32(utTime, 26);
            read.Current_U0_Unbalance_Max_Time = IDeviceEx.ToUInt32(utTime, 28);
            read.Current_U2_Unbalance_Max_Time = IDeviceEx.ToUInt32(utTime, 30);
            read.Current_Phase_A_Thd_Max_Time = IDeviceEx.ToUInt32(utTime, 32);
            read.Current_Phase_B_Thd_Max_Time = IDeviceEx.ToUInt32(utTime, 34);
            read.Current_Phase_C_Thd_Max_Time = IDeviceEx.ToUInt32(utTime, 36);
            read.Current_Phase_A_Tdd_Max_Time = IDeviceEx.ToUInt32(utTime, 38);
            read.Current_Phase_B_Tdd_Max_Time = IDeviceEx.ToUInt32(utTime, 40);
            read.Current_Phase_C_Tdd_Max_Time = IDeviceEx.ToUInt32(utTime, 42);
            read.Current_Phase_A_Crest_Factor_Max_Time = IDeviceEx.ToUInt32(utTime, 44);
            read.Current_Phase_B_Crest_Factor_Max_Time = IDeviceEx.ToUInt32(utTime, 46);
            read.Current_Phase_C_Crest_Factor_Max_Time = IDeviceEx.ToUInt32(utTime, 48);
            read.Current_Phase_A_K_Factor_Max_Time = IDeviceEx.ToUInt32(utTime, 50);
            read.Current_Phase_B_K_Factor_Max_Time = IDeviceEx.ToUInt32(utTime, 52);
            read.Current_Phase_C_K_Factor_Max_Time = IDeviceEx.ToUInt32(utTime, 54);
            read.KW_A_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 56);
            read.KW_B_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 58);
            read.KW_C_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 60);
            read.KW_Total_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 62);
            read.KW_A_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 64);
            read.KW_B_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 66);
            read.KW_C_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 68);
            read.KW_Total_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 70);
            read.KVAR_A_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 72);
            read.KVAR_B_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 74);
            read.KVAR_C_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 76);
            read.KVAR_Total_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 78);
            read.KVAR_A_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 80);
            read.KVAR_B_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 82);
            read.KVAR_C_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 84);
            read.KVAR_Total_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 86);
            read.KVA_A_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 88);
            read.KVA_B_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 90);
            read.KVA_C_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 92);
            read.KVA_Total_Starting_Max_Time = IDeviceEx.ToUInt32(utTime, 94);
            read.KVA_A_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 96);
            read.KVA_B_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 98);
            read.KVA_C_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 100);
            read.KVA_Total_Running_Max_Time = IDeviceEx.ToUInt32(utTime, 102);
            read.Demand_KW_A_Max_Time = IDeviceEx.ToUInt32(utTime, 104);
            read.Demand_KW_B_Max_Time = IDeviceEx.ToUInt32(utTime, 106);
            read.Demand_KW_C_Max_Time = IDeviceEx.ToUInt32(utTime, 108);
            read.Demand_KW_Total_Max_Time = IDeviceEx.ToUInt32(utTime, 110);
            read.Demand_Current_A_Max_Time = IDeviceEx.ToUInt32(utTime, 112);
            read.Demand_Current_B_Max_Time = IDeviceEx.ToUInt32(utTime, 114);
            read.Demand_Current_C_Max_Time = IDeviceEx.ToUInt32(utTime, 116);
            read.Demand_Current_Average_Max_Time = IDeviceEx.ToUInt32(utTime, 118);
            read.Daldadex_2750P_Temperature_Max_Time = IDeviceEx.ToUInt32(utTime, 120);
            read.Daldadex_2750P_Temperature_Min_Time = IDeviceEx.ToUInt32(utTime, 122);
            read.Voltage_LL_AB_Max_Time = IDeviceEx.ToUInt32(utTime, 124);
            read.Voltage_LL_BC_Max_Time = IDeviceEx.ToUInt32(utTime, 126);
            read.Voltage_LL_CA_Max_Time = IDeviceEx.ToUInt32(utTime, 128);
            read.Voltage_LL_Average_Max_Time = IDeviceEx.ToUInt32(utTime, 130);
            read.Frequency_Max_Time = IDeviceEx.ToUInt32(utTime, 132);
            read.Frequency_Min_Time = IDeviceEx.ToUInt32(utTime, 134);
            read.Voltage_Positive_Sequence_Max_Time = IDeviceEx.ToUInt32(utTime, 136);
            read.Voltage_Negative_Sequence_Max_Time = IDeviceEx.ToUInt32(utTime, 138);
            read.Voltage_Zero_Sequence_Max_Time = IDeviceEx.ToUInt32(utTime, 140);
            read.Voltage_LN_Unbalance_Max_Time = IDeviceEx.ToUInt32(utTime, 142);
            read.Voltage_LL_Unbalance_Max_Time = IDeviceEx.ToUInt32(utTime, 144);
            read.Voltage_U0_Unbalance_Max_Time = IDeviceEx.ToUInt32(utTime, 146);
            read.Voltage_U2_Unbalance_Max_Time = IDeviceEx.ToUInt32(utTime, 148);

            // The line-to-neutral voltage maxima and their times come only from the two 8-register
            // blocks, four values each at offsets 0, 2, 4 and 6.
            read.Voltage_LN_A_Max = IDeviceEx.ToFloat(utLN, 0);
            read.Voltage_LN_B_Max = IDeviceEx.ToFloat(utLN, 2);
            read.Voltage_LN_C_Max = IDeviceEx.ToFloat(utLN, 4);
            read.Voltage_LN_Average_Max = IDeviceEx.ToFloat(utLN, 6);
            read.Voltage_LN_A_Max_Time = IDeviceEx.ToUInt32(utLNTime, 0);
            read.Voltage_LN_B_Max_Time = IDeviceEx.ToUInt32(utLNTime, 2);
            read.Voltage_LN_C_Max_Time = IDeviceEx.ToUInt32(utLNTime, 4);
            read.Voltage_LN_Average_Max_Time = IDeviceEx.ToUInt32(utLNTime, 6);

            return read;
        }

        /// <summary>
        /// Reads the chain table at 60991 (110 registers) and builds the current and saved module
        /// orders. It then reads per-unit status for every non-zero id in the current order, plus
        /// the standby marker and device-wide alarm and event flags. It makes several separate
        /// reads: the table, register 31, the 40-register blocks at 50001 and 44701, one
        /// 130-register read per connected unit, and two registers at 4295.
        /// </summary>
        public ConnectionInfoP GetModuleConnectionInfo()
        {
            var result = new ConnectionInfoP();
            ushort addr = 60991;
            ushort len = 110;
            var ut = new ushort[len];

            _client.ReadHoldingRegisters(addr, len,ut);

            // Index 0 is the same register that SaveModuleConnectionInfo writes. Indexes 1 and 2
            // are the chain and LC difference flags.
            result.Validity = ut[0];
            result.DifferFlag_Chain = ut[1];
            result.DifferentFlag_LC = ut[2];

            int addrTmp = 10;

            // The current view header sits at 10..12: ring type, then the two unit counts.
            // UnitTotalCount is computed here as their sum, not read from the device.
            result.CurrentView.RingType = (RingTypeP)ut[addrTmp];
            result.CurrentView.Unit1Count = ut[addrTmp + 1];
            result.CurrentView.Unit2Count = ut[addrTmp + 2];
            result.CurrentView.UnitTotalCount = (ushort)(result.CurrentView.Unit1Count + result.CurrentView.Unit2Count);
            
            addrTmp = 13;
            var chainInfoList = new List<ChainInfoP>();

            for (int i = 0; i < 40; i++)
            {
                var temp = new ChainInfoP();

                // Each of the 40 entries packs two bytes: the high byte is PortToHost and the low
                // byte is the id, so 0x0305 gives PortToHost 3 and ID 5.
                temp.PortToHost = (ushort)((ut[addrTmp + i]>>8)&0xff);
                temp.ID = (ushort)(ut[addrTmp + i] & 0xff);
                chainInfoList.Add(temp);
            }

            int joinCount = result.CurrentView.Unit1Count + result.CurrentView.Unit2Count;
            var t1 = chainInfoList.Take(result.CurrentView.Unit1Count);
            var t2 = chainInfoList.Skip(result.CurrentView.Unit1Count).Take(result.CurrentView.Unit2Count);
            var t3 = chainInfoList.Skip(joinCount).Take(40- joinCount);

            // Keeps the first Unit1Count entries in order, reverses the next Unit2Count, and
            // appends the rest unchanged. With counts 2 and 3, entries a b c d e f … become a b e
            // d c f …. If the counts add up to more than 40, Take gets a negative count and the
            // tail contributes nothing.
            result.CurrentView.Modules = t1.Concat(t2.Reverse()).Concat(t3).ToList();

            //Saved Table
            addrTmp = 60;
            // The saved view uses the same layout shifted to 60..62, with its 40 entries at
            // 63..102.
            result.SavedView.RingType = (RingTypeP)ut[addrTmp];
            result.SavedView.Unit1Count = ut[addrTmp + 1];
            result.SavedView.Unit2Count = ut[addrTmp + 2];
            result.SavedView.UnitTotalCount = (ushort)(result.SavedView.Unit1Count + result.SavedView.Unit2Count);

            addrTmp = 63;
            chainInfoList = new List<ChainInfoP>();

            for (int i = 0; i < 40; i++)
            {
                var temp = new ChainInfoP();

                temp.PortToHost = (ushort)((ut[addrTmp + i] >> 8) & 0xff);
                temp.ID = (ushort)(ut[addrTmp + i] & 0xff);
                chainInfoList.Add(temp);
            }

            joinCount = result.SavedView.Unit1Count + result.SavedView.Unit2Count;
            t1 = chainInfoList.Take(result.SavedView.Unit1Count);
            t2 = chainInfoList.Skip(result.SavedView.Unit1Count).Take(result.SavedView.Unit2Count);
            t3 = chainInfoList.Skip(joinCount).Take(40 - joinCount);

            result.SavedView.Modules = t1.Concat(t2.Reverse()).Concat(t3).ToList();

            // addrTmp and len are reused here as an absolute address and a length: this is a
            // one-register read of address 31, separate from the table above.
            addrTmp = 31;
            len = 1;
            var temp1 = new ushort[len];
            _client.ReadHoldingRegisters((uint)addrTmp, len, temp1);

            // HasStandby is true only when that register reads exactly 2700.
            result.HasStandby = (temp1[0] == 2700) ? true : false;

            // Only the current view decides which units get a status read, and zero ids are
            // dropped.
            var connectList = result.CurrentView.Modules
                                .Where(f => f.ID != 0)
                                .Select(f => f.ID)
                                .ToList();

            

            var addr50001 = (ushort)50001;
            var len40 = (ushort)40;
            var ut40 = new ushort[len40];
            // Forty flag words are read from 50001 and forty lock states from 44701, one per unit
            // id 1..40, indexed by id − 1 below.
            _client.ReadHoldingRegisters(addr50001, len40, ut40);
            
            var addr44701 = (ushort)44701;
            var len40_2 = (ushort)40;
            var ut40_2 = new ushort[len40_2];
            _client.ReadHoldingRegisters(addr44701, len40_2, ut40_2);

            var addr10001 = (ushort)10001;
            var interval = (ushort)700;
            var len130 = (ushort)130;
            var ut130 = new ushort[130];

            // Each unit's 130-register status block starts one register after 10001 + 700 × (id −
            // 1), so id 3 reads from 11402. The same ut130 buffer is refilled for every unit, and
            // the four fields are copied out before the next read.
            foreach (var item in connectList)
            {
                var addrCal = (uint)(addr10001 + ((item - 1) * interval));
                _client.ReadHoldingRegisters(addrCal+1, len130, ut130);

                var temp = new StatusP();
                temp.ID = item;
                temp.MatchingState_LC = (MatchingStateP)ut130[0];
                temp.LCCheckFunc = (LOPFunc)ut130[1];
                temp.LCLockState = (LCLockState2)ut130[74];
                temp.MotorOperationState = (OperatingState)ut130[116];

                // Ids above 40 skip this block, so their TotalLockState and flags keep the values
                // StatusP starts with.
                if ((item - 1 >= 0) && (item - 1 < ut40.Length))
                {
                    temp.TotalLockState = (TotalLockState)ut40_2[item - 1];

                    var flag = ut40[item - 1];

                    // Example: a flag word of 0x0500 has bits 8 and 10 set, so EventFlag and
                    // FaultFlag become true and AlarmFlag stays false.
                    temp.EventFlag = ((flag >> 8) & 0x01) == 1;   // bit 8
                    temp.AlarmFlag = ((flag >> 9) & 0x01) == 1;   // bit 9
                    temp.FaultFlag = ((flag >> 10) & 0x01) == 1;   // bit 10
                }
                result.Modules_LC.Add(temp);
            }

            var addr4295 = (ushort)4295;
            var len2 = (ushort)2;
            var ut2 = new ushort[len2];
            _client.ReadHoldingRegisters(addr4295, len2, ut2);

            // Device-wide flags come from 4295 and 4296. Any non-zero first register sets
            // AlarmFlag, but EventFlag needs the second register to be exactly 1.
            result.AlarmFlag = (ut2[0] != 0) ? true : false;
            result.EventFlag = (ut2[1] == 1) ? true : false;

            return result;
        }

        /// <summary>
        /// Writes 1 to 60991, the register that both connection-info readers take as Validity.
        /// Nothing is read back or awaited here.
        /// </summary>
        public void SaveModuleConnectionInfo()
        {
            _client.WriteSingleRegister(60991, 1);
        }

        /// <summary>
        /// LCG counterpart of GetModuleConnectionInfo. It reads the flags at 60991..60993, the
        /// current table at 61101 and the saved table at 61301 (113 registers each), and one
        /// register per unit at 10086 + 700 × i. Each table holds two LCG records, which are
        /// decoded, reordered by GetArrangeList and then range-checked by CheckErrorLCG. Per-unit
        /// status is read only for ids in the current view.
        /// </summary>
        public ConnectionInfoLCG GetLcConnectionInfo()
        {
            var result = new ConnectionInfoLCG();

            ushort addrValidity = 60991;
            ushort lenValidity = 3;
            ushort addr1 = 61101;
            ushort len1 = 113;
            ushort addr2 = 61301;
            ushort len2 = 113;
            ushort len40 = 40;

            var utValidity = new ushort[lenValidity];
            var ut1 = new ushort[len1];
            var ut2 = new ushort[len2];
            var ut40 = new ushort[len40];

            // Forty one-register blocks, one per unit. Block i is address 10086 + 700 × i, so unit
            // 1 uses 10086 and unit 40 uses 37386, which stays within ushort range for
            // Convert.ToUInt16.
            var mbp = new ModbusMultiblockPair[40];
            for (int i = 0; i < 40; i++)
            {
                mbp[i] = new ModbusMultiblockPair(Convert.ToUInt16(10086 + (700 * i)),1);
            }

            _client.ReadHoldingRegisters(addrValidity, lenValidity, utValidity);
            result.Validity = utValidity[0];
            result.DifferFlag_Chain = utValidity[1];
            result.DifferFlag_LC = utValidity[2];

            _client.ReadHoldingRegisters(addr1, len1, ut1);
            _client.ReadHoldingRegisters(addr2, len2, ut2);
            _client.ReadMultiblockRegisters(mbp, ut40);

            // A unit is added to List_LCI only when its register reads exactly 1. The list holds
            // 1-based ids, so ut40[4] == 1 adds unit 5.
            for (int i = 0; i < ut40.Length; i++)
            {
                if (ut40[i] != 1)
                    continue;

                result.List_LCI.Add((ushort)(i + 1));
            }

            var read1 = result.CurrentView.LCG1;
            var read2 = result.CurrentView.LCG2;
            var read3 = result.SavedView.LCG1;
            var read4 = result.SavedView.LCG2;

            // Register 0 packs both roles: the low byte belongs to LCG1 and the high byte to LCG2,
            // so 0x0201 gives read1 role 1 and read2 role 2 before any error check.
            read1.Role = (OperationModeLCG)(ut1[0] & 0x00ff);
            read2.Role = (OperationModeLCG)(ut1[0] >> 8);
          

            // Layout of one LCG record relative to its base: +1..+5 hold group 1's ring type,
            // ports and port counts; +6..+10 the same for group 2; +11..+50 the 40 module ids;
            // +51..+54 the base ports. LCG1 uses base 0 and LCG2 base 54, so the two records cover
            // 1..54 and 55..108.
            int i1 = 0;

            read1.Group1RingType = (RingTypeLCG)ut1[i1 + 1];
            read1.Group1_Port1 = ut1[i1 + 2];
            read1.Group1_Port2 = ut1[i1 + 3];
            read1.Group1_Port1Count = ut1[i1 + 4];
            read1.Group1_Port2Count = ut1[i1 + 5];
            read1.Group1_TotalCount = (ushort)(read1.Group1_Port1Count + read1.Group1_Port2Count);
            read1.Group2RingType = (RingTypeLCG)ut1[i1 + 6];
            read1.Group2_Port1 = ut1[i1 + 7];
            read1.Group2_Port2 = ut1[i1 + 8];
            read1.Group2_Port1Count = ut1[i1 + 9];
            read1.Group2_Port2Count = ut1[i1 + 10];
            read1.Group2_TotalCount = (ushort)(read1.Group2_Port1Count + read1.Group2_Port2Count);

            var uIDs = new List<ushort>();
            for (int i = 0; i < 40; i++)
                uIDs.Add(ut1[i1 + 11+i]);

            read1.Modules = uIDs;
            read1.Group1_BasePort1 = ut1[i1 + 51];
            read1.Group1_BasePort2 = ut1[i1 + 52];
            read1.Group2_BasePort1 = ut1[i1 + 53];
            read1.Group2_BasePort2 = ut1[i1 + 54];

           
            int i2 = 54;
            read2.Group1RingType = (RingTypeLCG)ut1[i2 + 1];
            read2.Group1_Port1 = ut1[i2 + 2];
            read2.Group1_Port2 = ut1[i2 + 3];
            read2.Group1_Port1Count = ut1[i2 + 4];
            read2.Group1_Port2Count = ut1[i2 + 5];
            read2.Group1_TotalCount = (ushort)(read2.Group1_Port1Count + read2.Group1_Port2Count);
            read2.Group2RingType = (RingTypeLCG)ut1[i2 + 6];
            read2.Group2_Port1 = ut1[i2 + 7];
            read2.Group2_Port2 = ut1[i2 + 8];
            read2.Group2_Port1Count = ut1[i2 + 9];
            read2.Group2_Port2Count = ut1[i2 + 10];
            read2.Group2_TotalCount = (ushort)(read2.Group2_Port1Count + read2.Group2_Port2Count);
            uIDs = new List<ushort>();
            for (int i = 0; i < 40; i++)
                uIDs.Add(ut1[i2 + 11 + i]);

            read2.Modules = uIDs;
            read2.Group1_BasePort1 = ut1[i2 + 51];
            read2.Group1_BasePort2 = ut1[i2 + 52];
            read2.Group2_BasePort1 = ut1[i2 + 53];
            read2.Group2_BasePort2 = ut1[i2 + 54];

            // Group 1 is arranged first, and group 2 works on that result. With a total of 20 or
            // less, group 1 changes only positions below 20, while group 2 copies the first 20
            // entries through unchanged.
            read1.Modules = GetArrangeList(read1.Modules, true, 
                read1.Group1RingType, read1.Group1_TotalCount, read1.Group1_Port1Count, read1.Group1_Port2Count,
                read1.Group1_BasePort1, read1.Group1_BasePort2);

            read1.Modules = GetArrangeList(read1.Modules, false, 
                read1.Group2RingType, read1.Group2_TotalCount, read1.Group2_Port1Count, read1.Group2_Port2Count,
                read1.Group2_BasePort1, read1.Group2_BasePort2);

            read2.Modules = GetArrangeList(read2.Modules, true,
                read2.Group1RingType, read2.Group1_TotalCount, read2.Group1_Port1Count, read2.Group1_Port2Count,
                read2.Group1_BasePort1, read2.Group1_BasePort2);

            read2.Modules = GetArrangeList(read2.Modules, false,
                read2.Group2RingType, read2.Group2_TotalCount, read2.Group2_Port1Count, read2.Group2_Port2Count,
                read2.Group2_BasePort1, read2.Group2_BasePort2);

            // The base groups sit after both records, at 109..112. They are read after the module
            // lists are arranged and do not feed into GetArrangeList.
            int i3 = 108;
            read1.Group1_BaseGroup = (GroupLCG)ut1[i3 + 1];
            read1.Group2_BaseGroup = (GroupLCG)ut1[i3 + 2];
            read2.Group1_BaseGroup = (GroupLCG)ut1[i3 + 3];
            read2.Group2_BaseGroup = (GroupLCG)ut1[i3 + 4];

            // CheckErrorLCG runs last, so an out-of-range count replaces the role decoded above
            // with Error, even though the modules were already arranged using those counts.
            CheckErrorLCG(read1);
            CheckErrorLCG(read2);

            // The saved table at 61301 has the same layout and is decoded, arranged and checked
            // the same way into the saved view. It plays no part in the status reads below.
            read3.Role = (OperationModeLCG)(ut2[0] & 0x00ff);
            read4.Role = (OperationModeLCG)(ut2[0] >> 8);
            int i4 = 0;

            read3.Group1RingType = (RingTypeLCG)ut2[i4 + 1];
            read3.Group1_Port1 = ut2[i4 + 2];
            read3.Group1_Port2 = ut2[i4 + 3];
            read3.Group1_Port1Count = ut2[i4 + 4];
            read3.Group1_Port2Count = ut2[i4 + 5];
            read3.Group1_TotalCount = (ushort)(read3.Group1_Port1Count + read3.Group1_Port2Count);
            read3.Group2RingType = (RingTypeLCG)ut2[i4 + 6];
            read3.Group2_Port1 = ut2[i4 + 7];
            read3.Group2_Port2 = ut2[i4 + 8];
            read3.Group2_Port1Count = ut2[i4 + 9];
            read3.Group2_Port2Count = ut2[i4 + 10];
            read3.Group2_TotalCount = (ushort)(read3.Group2_Port1Count + read3.Group2_Port2Count);

            uIDs = new List<ushort>();
            for (int i = 0; i < 40; i++)
                uIDs.Add(ut2[i4 + 11 + i]);

            read3.Modules = uIDs;
            read3.Group1_BasePort1 = ut2[i4 + 51];
            read3.Group1_BasePort2 = ut2[i4 + 52];
            read3.Group2_BasePort1 = ut2[i4 + 53];
            read3.Group2_BasePort2 = ut2[i4 + 54];

            int i5 = 54;
            read4.Group1RingType = (RingTypeLCG)ut2[i5 + 1];
            read4.Group1_Port1 = ut2[i5 + 2];
            read4.Group1_Port2 = ut2[i5 + 3];
            read4.Group1_Port1Count = ut2[i5 + 4];
            read4.Group1_Port2Count = ut2[i5 + 5];
            read4.Group1_TotalCount = (ushort)(read4.Group1_Port1Count + read4.Group1_Port2Count);
            read4.Group2RingType = (RingTypeLCG)ut2[i5 + 6];
            read4.Group2_Port1 = ut2[i5 + 7];
            read4.Group2_Port2 = ut2[i5 + 8];
            read4.Group2_Port1Count = ut2[i5 + 9];
            read4.Group2_Port2Count = ut2[i5 + 10];
            read4.Group2_TotalCount = (ushort)(read4.Group2_Port1Count + read4.Group2_Port2Count);
            uIDs = new List<ushort>();
            for (int i = 0; i < 40; i++)
                uIDs.Add(ut2[i5 + 11 + i]);

            read4.Modules = uIDs;
            read4.Group1_BasePort1 = ut2[i5 + 51];
            read4.Group1_BasePort2 = ut2[i5 + 52];
            read4.Group2_BasePort1 = ut2[i5 + 53];
            read4.Group2_BasePort2 = ut2[i5 + 54];

            read3.Modules = GetArrangeList(read3.Modules, true,
                read3.Group1RingType, read3.Group1_TotalCount, read3.Group1_Port1Count, read3.Group1_Port2Count,
                read3.Group1_BasePort1, read3.Group1_BasePort2);

            read3.Modules = GetArrangeList(read3.Modules, false,
                read3.Group2RingType, read3.Group2_TotalCount, read3.Group2_Port1Count, read3.Group2_Port2Count,
                read3.Group2_BasePort1, read3.Group2_BasePort2);

            read4.Modules = GetArrangeList(read4.Modules, true,
                read4.Group1RingType, read4.Group1_TotalCount, read4.Group1_Port1Count, read4.Group1_Port2Count,
                read4.Group1_BasePort1, read4.Group1_BasePort2);

            read4.Modules = GetArrangeList(read4.Modules, false,
                read4.Group2RingType, read4.Group2_TotalCount, read4.Group2_Port1Count, read4.Group2_Port2Count,
                read4.Group2_BasePort1, read4.Group2_BasePort2);

            int i6 = 108;
            read3.Group1_BaseGroup = (GroupLCG)ut2[i6 + 1];
            read3.Group2_BaseGroup = (GroupLCG)ut2[i6 + 2];
            read4.Group1_BaseGroup = (GroupLCG)ut2[i6 + 3];
            read4.Group2_BaseGroup = (GroupLCG)ut2[i6 + 4];

            CheckErrorLCG(read3);
            CheckErrorLCG(read4);

            // Only the current view's two module lists decide which units get a status read.
            // Distinct keeps the first occurrence, so an id present in both lists is read once,
            // and ids of 0 are dropped.
            var connectList = read1.Modules
                                   .Concat(read2.Modules)
                                   .Distinct()
                                   .ToList();
            

            var connectListValidList = connectList
                                        .Where(f => f != 0)
                                        .Select(f => f)
                                        .ToList();


            // Same flag and lock-state sources, and the same per-unit 130-register read at 10001 +
            // 700 × (id − 1) + 1, as in GetModuleConnectionInfo. Here the results are stored in
            // CurrentView.LcModules.
            var addr50001 = (ushort)50001;
            var len40_2 = (ushort)40;
            var ut40_2 = new ushort[len40_2];
            _client.ReadHoldingRegisters(addr50001, len40_2, ut40_2);

            var addr44701 = (ushort)44701;
            var len40_3 = (ushort)40;
            var ut40_3 = new ushort[len40_3];
            _client.ReadHoldingRegisters(addr44701, len40_3, ut40_3);

            var addr10001 = (ushort)10001;
            var interval = (ushort)700;
            var len130 = (ushort)130;
            var ut130 = new ushort[130];

            foreach (var item in connectListValidList)
            {
                var addrCal = (uint)(addr10001 + ((item - 1) * interval));
                _client.ReadHoldingRegisters(addrCal + 1, len130, ut130);

                var temp = new StatusP();
                temp.ID = item;
                temp.MatchingState_LC = (MatchingStateP)ut130[0];
                temp.LCCheckFunc = (LOPFunc)ut130[1];
                temp.LCLockState = (LCLockState2)ut130[74];
                temp.MotorOperationState = (OperatingState)ut130[116];

                // Only ids 1..40 index the flag and lock arrays. Higher ids keep StatusP's own
                // values for those fields.
                if ((item - 1 >= 0) && (item - 1 < ut40_2.Length))
                {
                    temp.TotalLockState = (TotalLockState)ut40_3[item - 1];

                    var flag = ut40_2[item - 1];

                    temp.EventFlag = ((flag >> 8) & 0x01) == 1;   // bit 8
                    temp.AlarmFlag = ((flag >> 9) & 0x01) == 1;   // bit 9
                    temp.FaultFlag = ((flag >> 10) & 0x01) == 1;   // bit 10
                }

                result.CurrentView.LcModules.Add(temp);
            }

          
            return result;
        }

        /// <summary>
        /// Marks a record as Error when any port count or group total exceeds 20, or the two group
        /// totals together exceed 40; otherwise Role is left unchanged. Port counts of 12 and 9
        /// each pass the per-port test but give a total of 21, which fails.
        /// </summary>
        public void CheckErrorLCG(ChainInfoLCG info)
        {
            if (info.Group1_Port1Count > 20)
            {
                info.Role = OperationModeLCG.Error;
                return;
            }
            if (info.Group1_Port2Count > 20)
            {
                info.Role = OperationModeLCG.Error;
                return;
            }
            if (info.Group2_Port1Count > 20)
            {
                info.Role = OperationModeLCG.Error;
                return;
            }
            if (info.Group2_Port2Count > 20)
            {
                info.Role = OperationModeLCG.Error;
                return;
            }
            if (info.Group1_TotalCount > 20)
            {
                info.Role = OperationModeLCG.Error;
                return;
            }
            if (info.Group2_TotalCount > 20)
            {
                info.Role = OperationModeLCG.Error;
                return;
            }
            if (info.Group1_TotalCount + info.Group2_TotalCount > 40)
            {
                info.Role = OperationModeLCG.Error;
                return;
            }
        }

        /// <summary>
        /// Reorders the 40-entry module list for one group of an LCG record. Group 1 works from
        /// position 0 and group 2 from position 20. Three rules apply in turn to the same list:
        /// base port 1 equal to 2 reverses the port-1 segment, base port 2 equal to 1 reverses the
        /// port-2 segment, and NoRing reverses the port-2 segment again, so a segment reversed
        /// twice ends in its read order. For group 2 the first rule returns immediately, and any
        /// ring type other than NoRing stops after the first two rules.
        /// </summary>
        private List<ushort> GetArrangeList(List<ushort> list, bool isGroup1,
            RingTypeLCG rType,ushort totalCount, ushort count1, ushort count2, ushort pBase1, ushort pBase2)
        {
            //라인 브레이크
            //Group 1,2 모두 라인 브레이크
            if (pBase1 == 2)
            {
                if (isGroup1)
                {
                    // t3 keeps everything after the two segments (40 − totalCount entries), so the
                    // list length stays 40. With count1 2, count2 3 and entries a b c d e f …, the
                    // result is b a c d e f ….
                    var cmp = 40 - totalCount;
                    var t1 = list.Take(count1).Reverse();
                    var t2 = list.Skip(count1).Take(count2);
                    var t3 = list.Skip(totalCount).Take(cmp);

                    list = t1.Concat(t2).Concat(t3).ToList();
                }
                else
                {
                    // Group 2's segments start at position 20. With count1 2 and count2 1, entries
                    // p q r at 20..22 become q p r, and the tail from 23 keeps 20 − 3 = 17
                    // entries, giving 40 in all.
                    var cmp = 20 - totalCount;
                    var t1 = list.Take(20);
                    var t2 = list.Skip(20).Take(count1).Reverse();
                    var t3 = list.Skip(20+count1).Take(count2);
                    var t4 = list.Skip(20+totalCount).Take(cmp);

                    var result = t1.Concat(t2).Concat(t3).Concat(t4).ToList();
                    return result;
                }
            }
            if (pBase2 == 1)
            {
                // This rule can follow the first one for group 1, in which case it acts on the
                // list that rule produced.
                if (isGroup1)
                {
                    var cmp = 40 - totalCount;
                    var t1 = list.Take(count1);
                    // Same split as the first rule, but here the port-2 segment is reversed: a b c
                    // d e f … with counts 2 and 3 becomes a b e d c f ….
                    var t2 = list.Skip(count1).Take(count2).Reverse();
                    var t3 = list.Skip(totalCount).Take(cmp);

                    list = t1.Concat(t2).Concat(t3).ToList();
                }
                else
                {
                    var cmp = 20 - totalCount;
                    var t1 = list.Take(20);
                    var t2 = list.Skip(20).Take(count1);
                    var t3 = list.Skip(20 + count1).Take(count2).Reverse();
                    var t4 = list.Skip(20 + totalCount).Take(cmp);

                    list = t1.Concat(t2).Concat(t3).Concat(t4).ToList();
                }
            }
            //링크
            //  두개 링크인데 
            //          GroupRingType이 'no ring'이면 그룹1 정렬, 그룹 2 정렬 해줘야됨
            //          GroupRingType 'no ring'이 아니면 리스트 그대로
            if (rType == RingTypeLCG.NoRing)
            {
                // Same reversal as the base-port-2 rule. When that rule has already run for this
                // group, the port-2 segment returns to the order it was read in.
                if (isGroup1)
                {
                    var cmp = 40 - totalCount;
                    var t1 = list.Take(count1);
                    var t2 = list.Skip(count1).Take(count2).Reverse();
                    var t3 = list.Skip(totalCount).Take(cmp);

                    list = t1.Concat(t2).Concat(t3).ToList();
                }
                else
                {
                    var cmp = 20 - totalCount;
                    var t1 = list.Take(20);
                    var t2 = list.Skip(20).Take(count1);
                    var t3 = list.Skip(20 + count1).Take(count2).Reverse();
                    var t4 = list.Skip(20 + totalCount).Take(cmp);

                    // Group 2 returns here, so the final return after this block is reached only
                    // by group 1 with NoRing.
                    return t1.Concat(t2).Concat(t3).Concat(t4).ToList();
                }
            }
            else return list;
            
            return list;
        }

        /// <summary>
        /// Reads two registers at 51361, but only the second (51362) becomes the WiringMode; the
        /// first register is not used.
        /// </summary>
        public WiringMode GetMainWiringMode()
        {
            ushort addr = 51361;
            ushort len = 2;
            var ut = new ushort[len];

            _client.ReadHoldingRegisters(addr, len, ut);

            return (WiringMode)ut[1];
        }
    }
}
