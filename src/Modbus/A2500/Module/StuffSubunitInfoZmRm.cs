/*
 * Reads the identity record of a subunit attached to a CM module. BizStuffSubunitInfoZmRm writes
 * the subunit id to register 1901 and reads ten registers from 1902. StuffSubunitInfoZmRm.From
 * then maps that buffer into mount state, serial number and version fields. The model text is
 * derived from the CM type, not from the registers.
 */
using System;
using System.Collections.Generic;
using static LanvoNix.Modbus.A3700N.UInt16ArrayEx;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /************************************************************/
    /*** Subunit Information stuff & business                 ***/
    /************************************************************/
    public sealed class StuffSubunitInfoZmRm
    {
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Mounted")]
        public ushort Mounted { get; set; }

        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }

        [DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }

        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }

        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }

        [DisplayName("PCB Version")]
        public ushort PcbVersion { get; set; }

        #region non-Editable props

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        [DisplayName("Model")]
        [XmlIgnore]
        public string Model { get; set; }
        #endregion // non-Editable props

        /// <summary>
        /// Index 0 is the mount flag, the serial number is decoded starting at index 2, and indices
        /// 5 to 8 are the four version fields; indices 1 and 9 are not mapped. The buffer needs at
        /// least nine entries, or indexing throws.
        /// </summary>
        public static StuffSubunitInfoZmRm From(
            ushort id, ModuleCmType cmType, ushort[] buffer
            )
        {
            string model = StuffUnitInfoCmEx.GetSubunitModel(cmType);
            return new StuffSubunitInfoZmRm()
            {
                ModuleID = id
                , Mounted = buffer[0]
                , SerialNumber = buffer.ToSerialNumber(2)
                , ApplicationVersion = buffer[5]
                , BootloaderVersion = buffer[6]
                , HardwareRevision = buffer[7]
                , PcbVersion = buffer[8]
                , Model = model
            };
        }
    }


    public sealed class BizStuffSubunitInfoZmRm
        : Common.IBizGetter<StuffSubunitInfoZmRm>
    {
        readonly ushort _id;
        readonly ModuleCmType _moduleCm;

        // 1
        readonly ModbusBlockWrite _wModuleID;

        // 1
        readonly ModbusBlockRead _rData;


        public BizStuffSubunitInfoZmRm(ushort id, ModuleCmType typeCm)
        {
            _id = id;
            _moduleCm = typeCm;
            // Single-register write carrying the id passed to the constructor; it stays fixed for
            // the life of this object.
            _wModuleID = new ModbusBlockWrite(0, 1901, 1, new ushort[] { id });
            _rData = new ModbusBlockRead(0, 1902, 10);
        }


        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The id write is yielded before the data read, so a caller that sends blocks in order
            // selects the subunit before reading its ten registers.
            yield return _wModuleID;
            yield return _rData;
        }


        /// <summary>
        /// Maps the current read buffer, so call it after the blocks from GetBlocksRead have been
        /// processed.
        /// </summary>
        public StuffSubunitInfoZmRm MakeStuff()
            => StuffSubunitInfoZmRm.From(_id, _moduleCm, _rData.Buffer);
    }
}
