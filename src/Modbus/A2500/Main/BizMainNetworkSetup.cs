/*
 * Maps the main unit's network settings between a StuffMainNetworkSetup object and Modbus blocks:
 * MAC address, Ethernet, Modbus timeout, RSTP, FEC/storm, serial port, three map values and the
 * control lock mode. To read, a caller takes the blocks from GetBlocksRead, and once their buffers
 * are filled MakeStuff decodes them into a new object. To write, FillData loads the write buffers
 * and stores an optional section list, then GetBlocksWrite or GetBlocksWriteSmart yields the
 * blocks to send. With skipEthernet set, the Ethernet brick is left out of every list and its
 * fields are neither decoded nor encoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// _sections lives on between FillData and GetBlocksWriteSmart, so a second FillData call on
    /// the same instance replaces the section selection of the first.
    /// </summary>
    public sealed class BizMainNetworkSetup : 
                                IBizGetter<StuffMainNetworkSetup>, IBizSetterSmart<StuffMainNetworkSetup>, IBizBackup
    {
        /// <summary>
        /// Read-only MAC block; it appears only in GetBlocksRead and MakeStuff, so the MAC address
        /// is never part of a write, backup or restore.
        /// </summary>
        private readonly ModbusBlockRead                    _rMacAddr;

        /// <summary>
        /// Words 0-1 carry the IP address, word 2 the subnet value and words 3-4 the gateway; every
        /// use of this brick is guarded by _skipEthernetSetup.
        /// </summary>
        private readonly ModbusBrickMainReadWrite           _rwEthernet;
        private readonly ModbusBrickMainReadWrite           _rwModbus;
        private readonly ModbusBrickMainReadWrite           _rwRstp;
        private readonly ModbusBrickMainReadWrite           _rwFecStorm;
        /// <summary>
        /// Words 0-3 hold device address, baud rate, parity and stop bits, in the same order for
        /// reads and writes.
        /// </summary>
        private readonly ModbusBrickMainReadWrite           _rwSerial;

        /// <summary>
        /// Each map brick keeps its single map value in word 0.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite           _rwMapEthMain;
        private readonly ModbusBrickUnitReadWrite           _rwMapEthSub;
        private readonly ModbusBrickUnitReadWrite           _rwMapSerial;

        private readonly ModbusBrickMainReadWrite           _rwCtrlLockMode;
        /// <summary>
        /// Null means no filter, so every write block is sent; not readonly because each FillData
        /// call replaces it.
        /// </summary>
        private          List<SectionType>                  _sections       = null;
        /// <summary>
        /// Set only by the boolean constructor; the parameterless one leaves it false, so the
        /// Ethernet blocks are included.
        /// </summary>
        private readonly bool                               _skipEthernetSetup;


        public BizMainNetworkSetup()
        {
            _rMacAddr           = new ModbusBlockRead(0, 5, 3);

            _rwEthernet         = new ModbusBrickMainReadWrite(0, 3601, 6, 1);
            _rwModbus           = new ModbusBrickMainReadWrite(0, 3621, 2, 1);
            _rwRstp             = new ModbusBrickMainReadWrite(0, 3641, 2, 1);
            _rwFecStorm         = new ModbusBrickMainReadWrite(0, 3681, 2, 1);
            _rwSerial           = new ModbusBrickMainReadWrite(0, 3701, 5, 1);

            _rwMapEthMain       = new ModbusBrickUnitReadWrite(0, 65532,
                                                               3, 502, 1);
            _rwMapEthSub        = new ModbusBrickUnitReadWrite(0, 65532,
                                                               3, 503, 1);
            _rwMapSerial        = new ModbusBrickUnitReadWrite(0, 65532,
                                                               3, 65535, 1);
            _rwCtrlLockMode     = new ModbusBrickMainReadWrite(0, 3551, 2, 1);
        }


        /// <summary>
        /// Chains to the parameterless constructor so every brick exists before the flag is stored;
        /// the Ethernet brick is still built when skipped, only left out of lists and conversions.
        /// </summary>
        public BizMainNetworkSetup(bool skipEthernet) : this()
        {
            _skipEthernetSetup  = skipEthernet;
        }


        /// <summary>
        /// Iterator: nothing runs until enumeration starts, and then the three lists are built.
        /// Order is MAC, Ethernet unless skipped, Modbus, RSTP, FEC, lock mode, serial, then the
        /// three maps; lock mode comes before serial here, unlike in the backup order.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            List<IModbusBlock> listEth      = new[] { _rwEthernet  }.SelectMany(f => f.GetReadBlocks()).ToList();
            List<IModbusBlock> listMain     = new[] { _rwModbus, _rwRstp, _rwFecStorm, _rwCtrlLockMode, _rwSerial }.SelectMany(f => f.GetReadBlocks()).ToList();
            List<IModbusBlock> listAux      = new[] { _rwMapEthMain, _rwMapEthSub, _rwMapSerial }.SelectMany(f => f.GetReadBlocks()).ToList();

            yield return _rMacAddr;

            if (!_skipEthernetSetup)
            {
                foreach (IModbusBlock iter in listEth)   yield return iter;
            }

            foreach (IModbusBlock iter in listMain)      yield return iter;
            foreach (IModbusBlock iter in listAux)       yield return iter;
        }


        /// <summary>
        /// Same grouping as GetBlocksRead minus the MAC block, which has no write side; FillData
        /// loads the bricks' write buffers and is meant to run before this.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            IEnumerable<IModbusBlock> listEth   = new[] { _rwEthernet  }.SelectMany(f => f.GetWriteBlocks());
            IEnumerable<IModbusBlock> listMain  = new[] { _rwModbus, _rwRstp, _rwFecStorm, _rwCtrlLockMode, _rwSerial}.SelectMany(f => f.GetWriteBlocks());
            List<IModbusBlock> listAux          = new[] { _rwMapEthMain, _rwMapEthSub, _rwMapSerial}.SelectMany(f => f.GetWriteBlocks()).ToList();

            if (!_skipEthernetSetup)
            {
                foreach (IModbusBlock iter in listEth)   yield return iter;
            }

            foreach (IModbusBlock iter in listMain)      yield return iter;
            foreach (IModbusBlock iter in listAux)       yield return iter;
        }


        /// <summary>
        /// Sends only the bricks for the sections passed to the last FillData call.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // A null or empty selection falls back to the full write set.
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            // Sections are sorted by enum value, so write order follows SectionType values, not
            // the caller's list order; duplicates are kept, so a repeated section yields its
            // blocks twice. ToList runs the selection when this method is called, so a later
            // FillData does not change a sequence already returned.
            return _sections.OrderBy(f => f)
                            .Select (f => 
                            {
                                switch (f)
                                {
                                    // On a skipping instance Ethernet maps to null and is filtered
                                    // out, so a selection of only Main_Ethernet yields no blocks.
                                    case SectionType.Main_Ethernet     : return  _skipEthernetSetup ? null : _rwEthernet.GetWriteBlocks();
                                    case SectionType.Main_Modbus       : return _rwModbus.GetWriteBlocks();
                                    case SectionType.Main_Rstp         : return _rwRstp.GetWriteBlocks();
                                    case SectionType.Main_Fec          : return _rwFecStorm.GetWriteBlocks();
                                    case SectionType.Main_Serial       : return _rwSerial.GetWriteBlocks();
                                    case SectionType.Main_MapEthMain   : return _rwMapEthMain.GetWriteBlocks();
                                    case SectionType.Main_MapEthSub    : return _rwMapEthSub.GetWriteBlocks();
                                    case SectionType.Main_MapSerial    : return _rwMapSerial.GetWriteBlocks();
                                    case SectionType.Main_CtrlLockMode : return _rwCtrlLockMode.GetWriteBlocks();
                                }

                                // Any section not handled above, such as Main_SummerTime, also
                                // maps to null and is dropped.
                                return null;
                            })
                            .Where(f => f != null)
                            .ToList()
                            .SelectMany(f => f);
        }


        /// <summary>
        /// Decodes the read buffers, so it only gives device values after the GetBlocksRead blocks
        /// are filled. Enum casts are unchecked: a raw word with no matching member becomes an
        /// undefined enum value, not an error.
        /// </summary>
        public StuffMainNetworkSetup MakeStuff()
        {
            StuffMainNetworkSetup r = new StuffMainNetworkSetup();
            
            r.MacAddress            = IDeviceEx.ToByteArray(_rMacAddr.Buffer, 0, 3);

            // Each single-value brick keeps its setting in word 0 of its read buffer.
            r.ModbusTimeout         = _rwModbus.BlockRead.Buffer[0];
            r.RstpMode              = (EnableState)_rwRstp.BlockRead.Buffer[0];
            r.StormBlockMode        = (EnableState)_rwFecStorm.BlockRead.Buffer[0];
            r.DeviceAddr            = _rwSerial.BlockRead.Buffer[0];
            r.BaudRate              = (BaudRate)_rwSerial.BlockRead.Buffer[1];
            r.Parity                = (Parity)_rwSerial.BlockRead.Buffer[2];
            r.StopBits              = (StopBits)_rwSerial.BlockRead.Buffer[3];

            r.MapEthMain            = (MapModbusType)_rwMapEthMain.BlockRead.Buffer[0];
            r.MapEthSub             = (MapModbusType)_rwMapEthSub.BlockRead.Buffer[0];
            r.MapSerial             = (MapModbusType)_rwMapSerial.BlockRead.Buffer[0];

            r.CtrlLockMode          = (MainLockMode)_rwCtrlLockMode.BlockRead.Buffer[0];

            // When Ethernet is skipped, IPAddress and Gateway stay null and SubnetMask keeps its
            // default, so these fields do not reflect the device.
            if (!_skipEthernetSetup)
            {
                r.IPAddress         = IDeviceEx.ToByteArray(_rwEthernet.BlockRead.Buffer, 0, 2);
                r.SubnetMask        = (CidrType)_rwEthernet.BlockRead.Buffer[2];
                r.Gateway           = IDeviceEx.ToByteArray(_rwEthernet.BlockRead.Buffer, 3, 2);
            }

            return r;
        }


        /// <summary>
        /// Full write: clears the filter so GetBlocksWriteSmart returns every write block.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        /// <summary>
        /// Stores the caller's list reference, not a copy, so changes the caller makes to it before
        /// GetBlocksWriteSmart runs change what is written.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        /// <summary>
        /// Loads every write buffer whatever the section filter says; the filter only decides which
        /// blocks are sent.
        /// </summary>
        private void FillDataInner(StuffMainNetworkSetup r)
        {
            if (!_skipEthernetSetup)
            {
                _rwEthernet.BlockWrite.Buffer[0]    = (ushort)((r.IPAddress[0] << 8) | r.IPAddress[1]);
                _rwEthernet.BlockWrite.Buffer[1]    = (ushort)((r.IPAddress[2] << 8) | r.IPAddress[3]);
                // The CidrType value takes one word.
                _rwEthernet.BlockWrite.Buffer[2]    = (ushort)r.SubnetMask;
                _rwEthernet.BlockWrite.Buffer[3]    = (ushort)((r.Gateway[0] << 8) | r.Gateway[1]);
                _rwEthernet.BlockWrite.Buffer[4]    = (ushort)((r.Gateway[2] << 8) | r.Gateway[3]);
            }

            // ModbusTimeout and DeviceAddr are already ushort; enum settings are cast to their
            // numeric values.
            _rwModbus.BlockWrite.Buffer[0]          = r.ModbusTimeout;
            _rwRstp.BlockWrite.Buffer[0]            = (ushort)r.RstpMode;
            _rwFecStorm.BlockWrite.Buffer[0]        = (ushort)r.StormBlockMode;
            _rwSerial.BlockWrite.Buffer[0]          = r.DeviceAddr;
            _rwSerial.BlockWrite.Buffer[1]          = (ushort)r.BaudRate;
            _rwSerial.BlockWrite.Buffer[2]          = (ushort)r.Parity;
            _rwSerial.BlockWrite.Buffer[3]          = (ushort)r.StopBits;

            _rwMapEthMain.BlockWrite.Buffer[0]      = (ushort)r.MapEthMain;
            _rwMapEthSub.BlockWrite.Buffer[0]       = (ushort)r.MapEthSub;
            _rwMapSerial.BlockWrite.Buffer[0]       = (ushort)r.MapSerial;

            _rwCtrlLockMode.BlockWrite.Buffer[0]    = (ushort)r.CtrlLockMode;
        }

        /// <summary>
        /// Backup and restore list the same bricks in the same order, so the nth block here pairs
        /// with the nth block from GetBlockRestore.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            if (!_skipEthernetSetup) yield return _rwEthernet.BlockRead;

            yield return _rwModbus.BlockRead;
            yield return _rwRstp.BlockRead;
            yield return _rwFecStorm.BlockRead;
            yield return _rwSerial.BlockRead;

            yield return  _rwMapEthMain.BlockRead;
            yield return  _rwMapEthSub.BlockRead;
            yield return  _rwMapSerial.BlockRead;

            yield return  _rwCtrlLockMode.BlockRead;
        }

        /// <summary>
        /// Yields the BlockWrite objects themselves, carrying whatever their buffers currently
        /// hold.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            if (!_skipEthernetSetup) yield return _rwEthernet.BlockWrite;

            yield return _rwModbus.BlockWrite;
            yield return _rwRstp.BlockWrite;
            yield return _rwFecStorm.BlockWrite;
            yield return _rwSerial.BlockWrite;

            yield return  _rwMapEthMain.BlockWrite;
            yield return  _rwMapEthSub.BlockWrite;
            yield return  _rwMapSerial.BlockWrite;

            yield return  _rwCtrlLockMode.BlockWrite;
        }
    }
}
