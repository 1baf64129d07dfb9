/*
 * Describes and transfers the gateway's serial-port settings. The extension methods turn each
 * serial enum into display text, and the settings class holds the values with their defaults.
 * BizUnitGwSerialSetup maps six registers of a combined read/write unit at 4501 to and from that
 * class. MakeStuff decodes the read buffer after the read blocks have run, FillData must be called
 * before the write blocks are sent, and backup and restore reuse the same read and write blocks.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public static class StuffUnitGwSerialSetupEx
    {
        /// <summary>
        /// A value with no case, such as an undefined number cast to the enum, falls through to the
        /// enum's own ToString in single quotes, e.g. '7'; the other three overloads below share
        /// this fallback.
        /// </summary>
        public static string ToDisplayString(this ModuleGwBaudRate it)
        {
            switch (it)
            {
                case ModuleGwBaudRate._2400: return "2,400 bps";
                case ModuleGwBaudRate._4800: return "4,800 bps";
                case ModuleGwBaudRate._9600: return "9,600 bps";
                case ModuleGwBaudRate._19200: return "19,200 bps";
                case ModuleGwBaudRate._38400: return "38,400 bps";
                case ModuleGwBaudRate._57600: return "57,600 bps";
                case ModuleGwBaudRate._115200: return "115,200 bps";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this ModuleGwParity it)
        {
            switch (it)
            {
                case ModuleGwParity.None: return "None";
                case ModuleGwParity.Even: return "Even Parity";
                case ModuleGwParity.Odd: return "Odd Parity";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this ModuleGwDataBits it)
        {
            switch (it)
            {
                case ModuleGwDataBits._7Bits: return "7 Bits";
                case ModuleGwDataBits._8Bits: return "8 Bits";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this ModuleGwStopBits it)
        {
            switch (it)
            {
                case ModuleGwStopBits._1Bits: return "1 Bit";
                case ModuleGwStopBits._2Bits: return "2 Bits";
            }

            return $"'{it}'";
        }
    }

    public class StuffUnitGwSerialSetup : IAddress
    {
        /// <summary>
        /// Left out of XML serialization and hidden from property-grid browsing; MakeStuff never
        /// sets it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }

        /// <summary>
        /// Not serialized to XML; the Biz class below never assigns it, so it stays GW.
        /// </summary>
        [XmlIgnore]
        public ModuleType ModuleType { get; set; } = ModuleType.GW;

        /// <summary>
        /// Neither MakeStuff nor FillData touches the port, so a decoded object always carries the
        /// default Port1.
        /// </summary>
        public ModuleGwPort ModulePort { get; set; } = ModuleGwPort.Port1;

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwBaudRate BaudRate { get; set; } = ModuleGwBaudRate._9600;

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwParity Parity { get; set; } = ModuleGwParity.Even;

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwDataBits DataBits { get; set; } = ModuleGwDataBits._8Bits;

        [Section(SectionType.ModuleGw_Serial)]
        public ModuleGwStopBits StopBits { get; set; } = ModuleGwStopBits._1Bits;

        /// <summary>
        /// These defaults apply only to objects built outside MakeStuff, which overwrites all six
        /// serial values from the device registers.
        /// </summary>
        [Section(SectionType.ModuleGw_Serial)]
        public ushort ResponseTimeout { get; set; } = 20;

        [Section(SectionType.ModuleGw_Serial)]
        public ushort RequestDelay { get; set; } = 10;
    }

    // ===============================================================
    // Biz
    // ===============================================================

    public class BizUnitGwSerialSetup : IBizGetter<StuffUnitGwSerialSetup>, IBizSetter<StuffUnitGwSerialSetup>, IBizBackup
    {
        public ushort ModuleID { get; private set; }
        /// <summary>
        /// Always GW; the constructor passes its numeric value to the read/write unit.
        /// </summary>
        public ModuleType ModuleType { get { return ModuleType.GW; } }

        private readonly ModbusBrickUnitReadWrite _rwSerial;

        public BizUnitGwSerialSetup(ushort moduleID)
        {
            ModuleID = moduleID;
            _rwSerial = new ModbusBrickUnitReadWrite(0, 4501, 8, moduleID, (ushort)ModuleType);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwSerial.GetReadBlocks();
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwSerial.GetWriteBlocks();
        }

        /// <summary>
        /// Registers 0–5 hold, in order, baud rate, parity, data bits, stop bits, response timeout
        /// and request delay. Values are cast without checking, so an undefined code is kept and
        /// shows up through the quoted fallback of ToDisplayString.
        /// </summary>
        public StuffUnitGwSerialSetup MakeStuff()
        {
            return new StuffUnitGwSerialSetup
            {
                ModuleID = this.ModuleID,
                BaudRate = (ModuleGwBaudRate)_rwSerial.BlockRead.Buffer[0],
                Parity = (ModuleGwParity)_rwSerial.BlockRead.Buffer[1],
                DataBits = (ModuleGwDataBits)_rwSerial.BlockRead.Buffer[2],
                StopBits = (ModuleGwStopBits)_rwSerial.BlockRead.Buffer[3],
                ResponseTimeout = _rwSerial.BlockRead.Buffer[4],
                RequestDelay = _rwSerial.BlockRead.Buffer[5],
            };
        }

        /// <summary>
        /// Writes the same six registers in the same order that MakeStuff reads, so an object
        /// decoded and written back reproduces registers 0–5.
        /// </summary>
        public void FillData(StuffUnitGwSerialSetup data)
        {
            _rwSerial.BlockWrite.Buffer[0] = (ushort)data.BaudRate;
            _rwSerial.BlockWrite.Buffer[1] = (ushort)data.Parity;
            _rwSerial.BlockWrite.Buffer[2] = (ushort)data.DataBits;
            _rwSerial.BlockWrite.Buffer[3] = (ushort)data.StopBits;
            _rwSerial.BlockWrite.Buffer[4] = data.ResponseTimeout;
            _rwSerial.BlockWrite.Buffer[5] = data.RequestDelay;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwSerial.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwSerial.BlockWrite;
        }
    }
}
