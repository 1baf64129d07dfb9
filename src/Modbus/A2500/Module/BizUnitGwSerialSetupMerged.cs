/*
 * Reads and writes the serial port settings of a GW or GWM gateway module as one merged object.
 * Port 1 lives in an 8-register brick at 4501; GWM modules also use 18 registers at 4811 that hold
 * ports 2 to 4, six words each. MakeStuff decodes the read buffers into one StuffUnitGwSerialSetup
 * per port, and FillData copies such a list back into the write buffers in the same layout. Every
 * block list, backup and restore included, adds the 4811 block only when the type is GWM, and
 * writes finish with the apply block.
 */
using LanvoNix.Modbus.Common;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// This is the data stuff for the setups of serial ports (GW&GW+ modules).
    /// </summary>

    public class StuffUnitGwSerialSetupMerged
    {
        // IP Address of ASM instance.
        [XmlIgnore]
        [Browsable(false)]
        public string IPAddress { get; set; }
        // Module ID, 1..
        public ushort ModuleID { get; set; }
        // GW(GW-1S,GW-2D) or GWM(GW-4P)
        [XmlIgnore]
        [Browsable(false)]
        public ModuleType ModuleType { get; set; } = ModuleType.GW;
        // The serial port setups.
        public List<StuffUnitGwSerialSetup> SerialPorts { get; set; } = new List<StuffUnitGwSerialSetup>();
    }

    public class BizUnitGwSerialSetupMerged : IBizGetter<StuffUnitGwSerialSetupMerged>, IBizSetter<StuffUnitGwSerialSetupMerged>, IBizBackup
    {
        private readonly ModbusBrickUnitReadWrite _rwData; // Port-1. 4501~
        private readonly ModbusBrickAddlReadWrite _rwDataAddl; // GW-4P only: Port-2, 3, 4, 4811~

        public ushort ModuleID { get; private set; }

        public ModuleType ModuleType { get; private set; } = ModuleType.GW;

        /// <summary>
        /// for ASM
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        public BizUnitGwSerialSetupMerged(ushort id, ModuleType type)
        {
            // Only GW and GWM are accepted; any other type throws ArgumentException whose message,
            // not its parameter name, is the text "type".
            switch (type)
            {
                case ModuleType.GW:
                case ModuleType.GWM:
                    break;
                default:
                    throw new System.ArgumentException(nameof(type));
            }

            ModuleID = id;
            ModuleType = type;
            // The module ID and type go to the brick along with the 8-register range at 4501; only
            // the first six words are decoded and written.
            _rwData = new ModbusBrickUnitReadWrite(0, 4501, 8, id, (ushort)type);
            // The 18 additional registers hold three ports of six words each; the block is built
            // for every module but used only when the type is GWM.
            _rwDataAddl = new ModbusBrickAddlReadWrite(0, 4811, 18); ;
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Reads go set-ID, fetch, then read, and the additional block is appended for GWM
            // modules.
            yield return _rwData.BlockSetID;
            yield return _rwData.BlockFetch;
            yield return _rwData.BlockRead;
            if (ModuleType == ModuleType.GWM)
                yield return _rwDataAddl.BlockRead;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            yield return _rwData.BlockSetID;
            yield return _rwData.BlockWrite;
            if (ModuleType == ModuleType.GWM)
                yield return _rwDataAddl.BlockWrite;
            // The apply block comes last, after every data block, the GWM one included.
            yield return _rwData.BlockApply;
        }

        public StuffUnitGwSerialSetupMerged MakeStuff()
        {
            // 읽어온 값들을 가공하여 UI 에 뿌릴 수 있도록 준비한다.

            var datum = new StuffUnitGwSerialSetupMerged
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
            };

            // Port 1 always comes from word 0 of the primary buffer, so a GW module yields a
            // one-entry list.
            var v1 = MakeStuff_Inner(ModuleGwPort.Port1, _rwData.BlockRead.Buffer, 0);
            datum.SerialPorts.Add(v1);

            if (ModuleType == ModuleType.GWM)
            {
                var v2 = MakeStuff_Inner(ModuleGwPort.Port2, _rwDataAddl.BlockRead.Buffer, 0);
                // Ports 2 to 4 sit at offsets 0, 6 and 12 of the additional buffer; port 3, for
                // example, uses words 6 to 11.
                var v3 = MakeStuff_Inner(ModuleGwPort.Port3, _rwDataAddl.BlockRead.Buffer, 6);
                var v4 = MakeStuff_Inner(ModuleGwPort.Port4, _rwDataAddl.BlockRead.Buffer, 12);
                datum.SerialPorts.AddRange(new[] { v2, v3, v4 });
            }

            return datum;
        }

        /// <summary>
        /// Each port is six consecutive words: baud rate, parity, data bits, stop bits, response
        /// timeout and request delay, with the first four cast directly to their enum types.
        /// </summary>
        private StuffUnitGwSerialSetup MakeStuff_Inner(ModuleGwPort port, ushort[] buffer, int offset)
        {
            return new StuffUnitGwSerialSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModulePort = port,
                BaudRate = (ModuleGwBaudRate)buffer[offset + 0],
                Parity = (ModuleGwParity)buffer[offset + 1],
                DataBits = (ModuleGwDataBits)buffer[offset + 2],
                StopBits = (ModuleGwStopBits)buffer[offset + 3],
                ResponseTimeout = buffer[offset + 4],
                RequestDelay = buffer[offset + 5],
            };
        }

        public void FillData(StuffUnitGwSerialSetupMerged data)
        {
            // Ports are matched by ModulePort; with duplicates the first entry wins, and a port
            // missing from the list leaves its write words at whatever they held before.
            var v1 = data.SerialPorts.FirstOrDefault(f => f.ModulePort == ModuleGwPort.Port1);
            if (v1 != null)
            {
                _rwData.BlockWrite.Buffer[0] = (ushort)v1.BaudRate;
                _rwData.BlockWrite.Buffer[1] = (ushort)v1.Parity;
                _rwData.BlockWrite.Buffer[2] = (ushort)v1.DataBits;
                _rwData.BlockWrite.Buffer[3] = (ushort)v1.StopBits;
                _rwData.BlockWrite.Buffer[4] = v1.ResponseTimeout;
                _rwData.BlockWrite.Buffer[5] = v1.RequestDelay;
            }

            // For a GW module, any Port2 to Port4 entries in the list are ignored.
            if (ModuleType == ModuleType.GWM)
            {
                var v2 = data.SerialPorts.FirstOrDefault(f => f.ModulePort == ModuleGwPort.Port2);
                if (v2 != null)
                {
                    _rwDataAddl.BlockWrite.Buffer[0] = (ushort)v2.BaudRate;
                    _rwDataAddl.BlockWrite.Buffer[1] = (ushort)v2.Parity;
                    _rwDataAddl.BlockWrite.Buffer[2] = (ushort)v2.DataBits;
                    _rwDataAddl.BlockWrite.Buffer[3] = (ushort)v2.StopBits;
                    _rwDataAddl.BlockWrite.Buffer[4] = v2.ResponseTimeout;
                    _rwDataAddl.BlockWrite.Buffer[5] = v2.RequestDelay;
                }

                var v3 = data.SerialPorts.FirstOrDefault(f => f.ModulePort == ModuleGwPort.Port3);
                if (v3 != null)
                {
                    _rwDataAddl.BlockWrite.Buffer[6] = (ushort)v3.BaudRate;
                    _rwDataAddl.BlockWrite.Buffer[7] = (ushort)v3.Parity;
                    _rwDataAddl.BlockWrite.Buffer[8] = (ushort)v3.DataBits;
                    _rwDataAddl.BlockWrite.Buffer[9] = (ushort)v3.StopBits;
                    _rwDataAddl.BlockWrite.Buffer[10] = v3.ResponseTimeout;
                    _rwDataAddl.BlockWrite.Buffer[11] = v3.RequestDelay;
                }

                var v4 = data.SerialPorts.FirstOrDefault(f => f.ModulePort == ModuleGwPort.Port4);
                if (v4 != null)
                {
                    _rwDataAddl.BlockWrite.Buffer[12] = (ushort)v4.BaudRate;
                    _rwDataAddl.BlockWrite.Buffer[13] = (ushort)v4.Parity;
                    _rwDataAddl.BlockWrite.Buffer[14] = (ushort)v4.DataBits;
                    _rwDataAddl.BlockWrite.Buffer[15] = (ushort)v4.StopBits;
                    _rwDataAddl.BlockWrite.Buffer[16] = v4.ResponseTimeout;
                    _rwDataAddl.BlockWrite.Buffer[17] = v4.RequestDelay;
                }
            }
        }

        /// <summary>
        /// Backup holds only the data read blocks and restore only the data write blocks; the
        /// set-ID, fetch and apply blocks are in neither list.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwData.BlockRead;
            if (ModuleType == ModuleType.GWM)
                yield return _rwDataAddl.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwData.BlockWrite;
            if (ModuleType == ModuleType.GWM)
                yield return _rwDataAddl.BlockWrite;
        }

    }
}
