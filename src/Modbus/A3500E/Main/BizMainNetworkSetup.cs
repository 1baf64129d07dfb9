/*
 * Moves the main unit's network settings between Modbus register blocks and a
 * StuffMainNetworkSetup object. These settings are Ethernet addressing, Modbus timeout, RSTP,
 * storm blocking, DHCP, the serial line, the Modbus map selections and the control lock mode. To
 * read, the caller fetches GetBlocksRead and then calls MakeStuff, which decodes whatever the read
 * buffers hold. To write, FillData encodes a StuffMainNetworkSetup into the write buffers, and
 * GetBlocksWrite or GetBlocksWriteSmart then returns the blocks to send. Passing a section list to
 * FillData stores it in _sections, so that GetBlocksWriteSmart sends only those sections.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// One set of bricks serves as getter, smart setter and backup source; the MAC address block
    /// has only a read side, so it appears in no write, backup or restore list.
    /// </summary>
    public sealed class BizMainNetworkSetup : IBizGetter<StuffMainNetworkSetup>, IBizSetterSmart<StuffMainNetworkSetup>, IBizBackup
    {
        #region 변수
        /// <summary>
        /// A plain read block with no write half, so this class can report the MAC address but
        /// never write it.
        /// </summary>
        readonly ModbusBlockRead _rMacAddr;
        readonly ModbusBrickMainReadWrite _rwEthernet;
        readonly ModbusBrickMainReadWrite _rwModbus;
        readonly ModbusBrickMainReadWrite _rwRstp;
        readonly ModbusBrickMainReadWrite _rwFecStorm;
        readonly ModbusBrickMainReadWrite _rwSerial;
        readonly ModbusBrickMainReadWrite _rwDhcp;
        readonly ModbusBrickUnitReadWrite _rwMapEthMain;
        readonly ModbusBrickUnitReadWrite _rwMapEthSub;
        readonly ModbusBrickUnitReadWrite _rwMapSerial;
        readonly ModbusBrickMainReadWrite _rwCtrlLockMode;

        /// <summary>
        /// Holds the sections from the most recent FillData call and is null after the overload
        /// without sections; GetBlocksWriteSmart reads it, so it always reflects the last fill.
        /// </summary>
        List<SectionType> _sections = null;
        #endregion // 변수

        #region 생성자
        /// <summary>
        /// Buffer indexes used in MakeStuff and FillDataInner depend on the blocks built here, so
        /// changing any argument means rechecking those indexes.
        /// </summary>
        public BizMainNetworkSetup()
        {
            _rMacAddr = new ModbusBlockRead(0, 5, 3);
            _rwEthernet = new ModbusBrickMainReadWrite(0, 3601, 6, 1);
            _rwModbus = new ModbusBrickMainReadWrite(0, 3621, 10-8, 1);
            _rwRstp = new ModbusBrickMainReadWrite(0, 3641, 10-8, 1);
            _rwFecStorm = new ModbusBrickMainReadWrite(0, 3681, 10-8, 1);
            _rwSerial = new ModbusBrickMainReadWrite(0, 3701, 6-1, 1);
            _rwDhcp = new ModbusBrickMainReadWrite(0, 3721, 10 - 8, 1);

            _rwMapEthMain = new ModbusBrickUnitReadWrite(0, 65532, 502 - 499, 502, 1);
            _rwMapEthSub = new ModbusBrickUnitReadWrite(0, 65532, 3, 503, 1);
            _rwMapSerial = new ModbusBrickUnitReadWrite(0, 65532, 3, 65535, 1);

            _rwCtrlLockMode = new ModbusBrickMainReadWrite(0, 3401, 10 - 8, 1);
        }
        #endregion // 생성자

        #region IBizGetter / IBizSetter
        /// <summary>
        /// Yields the MAC block first, then the read blocks of the seven main bricks in array
        /// order, then those of the three map bricks. As an iterator it does nothing until
        /// enumerated, and then both lists are built before the first block is yielded.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var listMain = new ModbusBrickMainReadWrite[]
            {
                _rwEthernet, _rwModbus, _rwRstp, _rwFecStorm, _rwSerial, _rwDhcp,
                _rwCtrlLockMode
            }.SelectMany(f => f.GetReadBlocks()).ToList();
            var listAux = new ModbusBrickUnitReadWrite[]
            {
                _rwMapEthMain, _rwMapEthSub, _rwMapSerial
            }.SelectMany(f => f.GetReadBlocks()).ToList();

            yield return _rMacAddr;
            foreach (var ii in listMain)
                yield return ii;
            foreach (var ii in listAux)
                yield return ii;
        }
        /// <summary>
        /// Same brick order as GetBlocksRead minus the MAC block; it sends every section and
        /// ignores _sections.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var listMain = new ModbusBrickMainReadWrite[]
            {
                _rwEthernet, _rwModbus, _rwRstp, _rwFecStorm, _rwSerial, _rwDhcp,
                _rwCtrlLockMode
            }.SelectMany(f => f.GetWriteBlocks());
            var listAux = new ModbusBrickUnitReadWrite[]
            {
                _rwMapEthMain, _rwMapEthSub, _rwMapSerial
            }.SelectMany(f => f.GetWriteBlocks()).ToList();

            foreach (var ii in listMain)
                yield return ii;
            foreach (var ii in listAux)
                yield return ii;
        }

        /// <summary>
        /// A null or empty section list falls back to the full write list. Otherwise sections are
        /// sorted by enum value rather than the caller's order, sections not handled in the switch
        /// become null and are dropped, and a section listed twice yields its blocks twice.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            // ToList runs the switch right away, so the bricks are chosen from _sections as it
            // stands at this call.
            List<IEnumerable<IModbusBlock>> list = _sections
                .OrderBy(f => f)
                .Select<SectionType, IEnumerable<IModbusBlock>>(f =>
                {
                    switch (f)
                    {
                    case SectionType.Main_Ethernet:          return _rwEthernet.GetWriteBlocks();
                    case SectionType.Main_Modbus:            return _rwModbus.GetWriteBlocks();
                    case SectionType.Main_Rstp:              return _rwRstp.GetWriteBlocks();
                    case SectionType.Main_Fec:               return _rwFecStorm.GetWriteBlocks();
                    case SectionType.Main_Serial:            return _rwSerial.GetWriteBlocks();
                    case SectionType.Main_Dhcp:              return _rwDhcp.GetWriteBlocks();
                    case SectionType.Main_MapEthMain:        return _rwMapEthMain.GetWriteBlocks();
                    case SectionType.Main_MapEthSub:         return _rwMapEthSub.GetWriteBlocks();
                    case SectionType.Main_MapSerial:         return _rwMapSerial.GetWriteBlocks();
                    case SectionType.Main_CtrlLockMode:      return _rwCtrlLockMode.GetWriteBlocks();
                    default:                                 return null;
                    }
                })
                .Where(f => f != null)
                .ToList();
            return list
                .SelectMany(f => f);
        }

        /// <summary>
        /// Decodes the read buffers as they are, without checking that a read has happened. Enum
        /// fields are plain casts, so an unexpected register value becomes that numeric enum value.
        /// The MAC spans three registers, IP registers 0 and 1, subnet register 2 and gateway
        /// registers 3 and 4.
        /// </summary>
        public StuffMainNetworkSetup MakeStuff()
        {
            return new StuffMainNetworkSetup()
            {
                MacAddress = _rMacAddr.Buffer.ToByteArray(0, 3),
                IPAddress = _rwEthernet.BlockRead.Buffer.ToByteArray(0, 2),
                SubnetMask = (CidrType)_rwEthernet.BlockRead.Buffer[2],
                Gateway = _rwEthernet.BlockRead.Buffer.ToByteArray(3, 2),

                ModbusTimeout = _rwModbus.BlockRead.Buffer[0],

                RstpMode = (EnableState)_rwRstp.BlockRead.Buffer[0],

                StormBlockMode = (EnableState)_rwFecStorm.BlockRead.Buffer[0],

                DhcpMode = (EnableState)_rwDhcp.BlockRead.Buffer[0],

                DeviceAddr = _rwSerial.BlockRead.Buffer[0],
                BaudRate = (BaudRate)_rwSerial.BlockRead.Buffer[1],
                Parity = (Parity)_rwSerial.BlockRead.Buffer[2],
                StopBits = (StopBits)_rwSerial.BlockRead.Buffer[3],

                MapEthMain = (MapModbusTypeA3500E)_rwMapEthMain.BlockRead.Buffer[0],
                MapEthSub = (MapModbusTypeA3500E)_rwMapEthSub.BlockRead.Buffer[0],
                MapSerial = (MapSerialType)_rwMapSerial.BlockRead.Buffer[0],

                CtrlLockMode = (LockFunctionMode)_rwCtrlLockMode.BlockRead.Buffer[0]
            };
        }

        /// <summary>
        /// Clears any earlier section list so that the next GetBlocksWriteSmart sends every block.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r)
        {
            _sections = null;

            FillDataInner(r);
        }

        /// <summary>
        /// Every write buffer is still filled; the list only limits what GetBlocksWriteSmart sends.
        /// The list is kept by reference, so later changes by the caller affect the next smart
        /// write.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r, List<SectionType> sections)
        {
            _sections = sections;

            FillDataInner(r);
        }

        private void FillDataInner(StuffMainNetworkSetup r)
        {
            _rwEthernet.BlockWrite.Buffer[0] = (ushort)((r.IPAddress[0] << 8) | r.IPAddress[1]);
            _rwEthernet.BlockWrite.Buffer[1] = (ushort)((r.IPAddress[2] << 8) | r.IPAddress[3]);
            _rwEthernet.BlockWrite.Buffer[2] = (ushort)r.SubnetMask;
            _rwEthernet.BlockWrite.Buffer[3] = (ushort)((r.Gateway[0] << 8) | r.Gateway[1]);
            _rwEthernet.BlockWrite.Buffer[4] = (ushort)((r.Gateway[2] << 8) | r.Gateway[3]);

            _rwModbus.BlockWrite.Buffer[0] = r.ModbusTimeout;

            _rwRstp.BlockWrite.Buffer[0] = (ushort)r.RstpMode;

            _rwFecStorm.BlockWrite.Buffer[0] = (ushort)r.StormBlockMode;

            _rwDhcp.BlockWrite.Buffer[0] = (ushort)r.DhcpMode;

            _rwSerial.BlockWrite.Buffer[0] = r.DeviceAddr;
            _rwSerial.BlockWrite.Buffer[1] = (ushort)r.BaudRate;
            _rwSerial.BlockWrite.Buffer[2] = (ushort)r.Parity;
            _rwSerial.BlockWrite.Buffer[3] = (ushort)r.StopBits;

            // Enum selections are written as their numeric values cast to ushort, with no range
            // check.
            _rwMapEthMain.BlockWrite.Buffer[0] = (ushort)r.MapEthMain;
            _rwMapEthSub.BlockWrite.Buffer[0] = (ushort)r.MapEthSub;
            _rwMapSerial.BlockWrite.Buffer[0] = (ushort)r.MapSerial;

            _rwCtrlLockMode.BlockWrite.Buffer[0] = (ushort)r.CtrlLockMode;
        }
        #endregion // IBizGetter / IBizSetter

        #region IBizBackup
        /// <summary>
        /// Read blocks of every brick except the MAC block, in the same order as GetBlockRestore so
        /// that entry n of one pairs with entry n of the other.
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
        /// <summary>
        /// Write blocks in the same order GetBlockBackup uses; keep both lists in step when adding
        /// a brick.
        /// </summary>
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

        #endregion // IBizBackup
    }
}
