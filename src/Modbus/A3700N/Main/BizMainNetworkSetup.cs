/*
 * Maps a network-setup data object to and from Modbus register buffers. Register areas are
 * declared once, as read/write bricks plus one read-only block. GetBlocksRead lists what to poll,
 * and MakeStuff then decodes the filled read buffers into a StuffMainNetworkSetup. For writing,
 * FillData encodes an object into every brick's write buffer and can also store a section list.
 * GetBlocksWriteSmart later uses that list to return only the chosen bricks. Backup and restore
 * expose the same bricks' read and write blocks in matching order.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.Linq;


namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class BizMainNetworkSetup : IBizGetter<StuffMainNetworkSetup>, IBizSetterSmart<StuffMainNetworkSetup>, IBizBackup
    {
        /// <summary>
        /// ushort.MaxValue is 65535, so the three mapping bricks get 65532 as their second
        /// argument, and the serial mapping brick also gets 65535 as its fourth.
        /// </summary>
        const ushort UINT16_MAX = ushort.MaxValue;

        // Read and Write Address Blocks
        readonly ModbusBlockRead _rMacAddr = new ModbusBlockRead(0, 0x5, 3);
        /// <summary>
        /// Per MakeStuff and FillDataInner, this buffer carries the IP address in words 0–1, the
        /// subnet value in word 2 and the gateway in words 3–4.
        /// </summary>
        readonly ModbusBrickMainReadWrite _rwEthernet = new ModbusBrickMainReadWrite(0, 0xE11, 6, 1);

        readonly ModbusBrickMainReadWrite _rwModbus = new ModbusBrickMainReadWrite(0, 0xE25, 2, 1);
        readonly ModbusBrickMainReadWrite _rwRstp = new ModbusBrickMainReadWrite(0, 0xE39, 2, 1);
        readonly ModbusBrickMainReadWrite _rwFecStorm = new ModbusBrickMainReadWrite(0, 0xE61, 2, 1);
        readonly ModbusBrickMainReadWrite _rwSerial = new ModbusBrickMainReadWrite(0, 0xE75, 5, 1);
        readonly ModbusBrickMainReadWrite _rwDhcp = new ModbusBrickMainReadWrite(0, 0xE89, 2, 1);
        /// <summary>
        /// The three mapping bricks use a different brick type from the rest and differ from each
        /// other only in their fourth argument; each carries a single value in buffer word 0.
        /// </summary>
        readonly ModbusBrickUnitReadWrite _rwMapEthMain = new ModbusBrickUnitReadWrite(0, UINT16_MAX - 3, 3, 502, 1);
        readonly ModbusBrickUnitReadWrite _rwMapEthSub = new ModbusBrickUnitReadWrite(0, UINT16_MAX - 3, 3, 503, 1);
        readonly ModbusBrickUnitReadWrite _rwMapSerial = new ModbusBrickUnitReadWrite(0, UINT16_MAX - 3, 3, UINT16_MAX, 1);
        readonly ModbusBrickMainReadWrite _rwCtrlLockMode = new ModbusBrickMainReadWrite(0, 0xD49, 2, 1);

        /// <summary>
        /// Holds the sections chosen by the last FillData call; null means no selection, so smart
        /// writes fall back to the full write set. The caller's list is stored by reference, so
        /// changes the caller makes to it afterwards affect GetBlocksWriteSmart.
        /// </summary>
        List<SectionType> _sections = null;

        /// <summary>
        /// Yields the MAC block first, then the read blocks of the main bricks, then those of the
        /// mapping bricks.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var ff = new ModbusBrickMainReadWrite[]
            {
                _rwEthernet,
                _rwModbus,
                _rwRstp,
                _rwFecStorm,
                _rwSerial,
                _rwDhcp,
                _rwCtrlLockMode,
            };
            // As this is an iterator method, the ToList calls run only when enumeration starts,
            // not when the method is called.
            var rr = ff.SelectMany(f => f.GetReadBlocks()).ToList();

            var ff2 = new ModbusBrickUnitReadWrite[]
            {
                _rwMapEthMain,
                _rwMapEthSub,
                _rwMapSerial,
            };
            var rr2 = ff2.SelectMany(f => f.GetReadBlocks()).ToList();

            yield return _rMacAddr;
            foreach (var ii in rr) yield return ii;
            foreach (var ii in rr2) yield return ii;
        }

        /// <summary>
        /// Lists the same bricks as GetBlocksRead but without the read-only MAC block.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var ff = new ModbusBrickMainReadWrite[]
            {
                _rwEthernet,
                _rwModbus,
                _rwRstp,
                _rwFecStorm,
                _rwSerial,
                _rwDhcp,
                _rwCtrlLockMode,
            };
            var rr = ff.SelectMany(f => f.GetWriteBlocks());

            var ff2 = new ModbusBrickUnitReadWrite[]
            {
                _rwMapEthMain,
                _rwMapEthSub,
                _rwMapSerial,
            };
            var rr2 = ff2.SelectMany(f => f.GetWriteBlocks()).ToList();

            foreach (var ii in rr) yield return ii;
            foreach (var ii in rr2) yield return ii;
        }

        /// <summary>
        /// Sections are sorted by their underlying enum value, so write order does not follow the
        /// caller's order. Duplicates are not removed, so a repeated section yields its brick's
        /// blocks twice. For example, [Main_Dhcp, Main_Ethernet] yields the Ethernet blocks first
        /// when Main_Ethernet has the lower value.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // Comparing with != true covers both a null and an empty list, and either one returns
            // every write block.
            if (_sections?.Any() != true) return GetBlocksWrite();

            var ordered = _sections.OrderBy(f => f);
            var rr = ordered.Select(f =>
            {
                switch (f)
                {
                    // Main
                    case SectionType.Main_Ethernet:
                        return _rwEthernet.GetWriteBlocks();
                    case SectionType.Main_Modbus:
                        return _rwModbus.GetWriteBlocks();
                    case SectionType.Main_Rstp:
                        return _rwRstp.GetWriteBlocks();
                    case SectionType.Main_Fec:
                        return _rwFecStorm.GetWriteBlocks();
                    case SectionType.Main_Serial:
                        return _rwSerial.GetWriteBlocks();
                    case SectionType.Main_Dhcp:
                        return _rwDhcp.GetWriteBlocks();
                    case SectionType.Main_MapEthMain:
                        return _rwMapEthMain.GetWriteBlocks();
                    case SectionType.Main_MapEthSub:
                        return _rwMapEthSub.GetWriteBlocks();
                    case SectionType.Main_MapSerial:
                        return _rwMapSerial.GetWriteBlocks();
                    case SectionType.Main_CtrlLockMode:
                        return _rwCtrlLockMode.GetWriteBlocks();

                    // Ignore
                    default:
                        // Sections with no case here, such as the system-time sections used
                        // elsewhere, become null and are dropped by the Where below.
                        return null;
                }
            }).Where(f => f != null).ToList();

            // ToList above fixes, at call time, which brick sequences are chosen; only the
            // flattening into single blocks is deferred.
            return rr.SelectMany(f => f);
        }

        /// <summary>
        /// Yields ten bricks and leaves out the MAC block. GetBlockRestore yields the same bricks
        /// in the same order, so a backed-up read block pairs with the restore write block at the
        /// same position.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwEthernet.BlockRead;
            yield return _rwModbus.BlockRead;
            yield return _rwRstp.BlockRead;
            yield return _rwFecStorm.BlockRead;
            yield return _rwSerial.BlockRead;
            yield return _rwDhcp.BlockRead;
            yield return _rwMapEthMain.BlockRead;
            yield return _rwMapEthSub.BlockRead;
            yield return _rwMapSerial.BlockRead;
            yield return _rwCtrlLockMode.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwEthernet.BlockWrite;
            yield return _rwModbus.BlockWrite;
            yield return _rwRstp.BlockWrite;
            yield return _rwFecStorm.BlockWrite;
            yield return _rwSerial.BlockWrite;
            yield return _rwDhcp.BlockWrite;
            yield return _rwMapEthMain.BlockWrite;
            yield return _rwMapEthSub.BlockWrite;
            yield return _rwMapSerial.BlockWrite;
            yield return _rwCtrlLockMode.BlockWrite;
        }

        #region interfaces

        /// <summary>
        /// Decodes whatever the read buffers currently hold and does no I/O, so its result means
        /// something only after the blocks from GetBlocksRead have been filled. Enum fields are raw
        /// casts, so an unexpected register value becomes an undefined enum value rather than an
        /// error.
        /// </summary>
        public StuffMainNetworkSetup MakeStuff()
        {
            var rr = new StuffMainNetworkSetup();

            // Ethernet
            rr.MacAddress = _rMacAddr.Buffer.ToByteArray(0, 3);
            // The IP address and the gateway each come from two 16-bit words of the Ethernet
            // buffer.
            rr.IPAddress = _rwEthernet.BlockRead.Buffer.ToByteArray(0, 2);
            rr.SubnetMask = (CidrType)_rwEthernet.BlockRead.Buffer[2];
            rr.Gateway = _rwEthernet.BlockRead.Buffer.ToByteArray(3, 2);

            // Modbus
            rr.ModbusTimeout = _rwModbus.BlockRead.Buffer[0];

            // RSTP
            rr.RstpMode = (EnableState)_rwRstp.BlockRead.Buffer[0];

            // Fec
            rr.StormBlockMode = (EnableState)_rwFecStorm.BlockRead.Buffer[0];

            // Dhcp
            rr.DhcpMode = (EnableState)_rwDhcp.BlockRead.Buffer[0];

            // Serial
            rr.DeviceAddr = _rwSerial.BlockRead.Buffer[0];
            // Serial words 1–3 map in order to baud rate, parity and stop bits, the same layout
            // FillDataInner writes.
            rr.BaudRate = (BaudRate)_rwSerial.BlockRead.Buffer[1];
            rr.Parity = (Parity)_rwSerial.BlockRead.Buffer[2];
            rr.StopBits = (StopBits)_rwSerial.BlockRead.Buffer[3];

            // Map
            rr.MapEthMain = (MapModbusType)_rwMapEthMain.BlockRead.Buffer[0];
            rr.MapEthSub = (MapModbusType)_rwMapEthSub.BlockRead.Buffer[0];
            rr.MapSerial = (MapModbusType)_rwMapSerial.BlockRead.Buffer[0];

            // Control Lock Mode
            rr.CtrlLockMode = (MainLockMode)_rwCtrlLockMode.BlockRead.Buffer[0];

            return rr;
        }

        /// <summary>
        /// Clears any earlier section selection, so a later GetBlocksWriteSmart returns every write
        /// block.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        /// <summary>
        /// All fields are still encoded; the list only limits which bricks GetBlocksWriteSmart
        /// returns.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        void FillDataInner(StuffMainNetworkSetup r)
        {
            // Ethernet
            _rwEthernet.BlockWrite.Buffer[0] = (ushort)((r.IPAddress[0] << 8) | r.IPAddress[1]);
            _rwEthernet.BlockWrite.Buffer[1] = (ushort)((r.IPAddress[2] << 8) | r.IPAddress[3]);
            _rwEthernet.BlockWrite.Buffer[2] = (ushort)r.SubnetMask;
            _rwEthernet.BlockWrite.Buffer[3] = (ushort)((r.Gateway[0] << 8) | r.Gateway[1]);
            _rwEthernet.BlockWrite.Buffer[4] = (ushort)((r.Gateway[2] << 8) | r.Gateway[3]);

            // Modbus
            _rwModbus.BlockWrite.Buffer[0] = r.ModbusTimeout;

            // Rstp
            _rwRstp.BlockWrite.Buffer[0] = (ushort)r.RstpMode;

            // Fec
            _rwFecStorm.BlockWrite.Buffer[0] = (ushort)r.StormBlockMode;

            // Dhcp
            _rwDhcp.BlockWrite.Buffer[0] = (ushort)r.DhcpMode;

            // Serial
            _rwSerial.BlockWrite.Buffer[0] = r.DeviceAddr;
            // These enums are cast straight to their numeric values, with no range check.
            _rwSerial.BlockWrite.Buffer[1] = (ushort)r.BaudRate;
            _rwSerial.BlockWrite.Buffer[2] = (ushort)r.Parity;
            _rwSerial.BlockWrite.Buffer[3] = (ushort)r.StopBits;

            // MapEth Main
            _rwMapEthMain.BlockWrite.Buffer[0] = (ushort)r.MapEthMain;

            // MapEth Sub
            _rwMapEthSub.BlockWrite.Buffer[0] = (ushort)r.MapEthSub;

            // MapSerial
            _rwMapSerial.BlockWrite.Buffer[0] = (ushort)r.MapSerial;

            // Control Lock Mode
            _rwCtrlLockMode.BlockWrite.Buffer[0] = (ushort)r.CtrlLockMode;
        }

        #endregion
    }
}
