/*
 * Holds a DCM module's voltage and current measurement settings and moves them to and from one
 * read/write brick at 4501. BizUnitDcmMeasurementSetup is built with the module id, rating values
 * and model. MakeStuff decodes the first six registers of the read buffer into a
 * StuffUnitDcmMeasurementSetup. FillData writes the same six fields back into the write buffer in
 * the same order. The rating values and model are copied from the constructor, not read from the
 * device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /************************************************************/
    /*** DCM Measure Setup stuff & business                   ***/
    /************************************************************/
    public class StuffUnitDcmMeasurementSetup : IStuff, Common.IAddress
    {
        #region Property of base

        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }

        #endregion // Property of base

        #region non-Editable props

        /// <summary>
        /// The rating values are hidden from property grids and left out of XML, so they travel
        /// only through the object MakeStuff builds.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public ushort RatingVoltage { get; set; }
        [XmlIgnore, Browsable(false)]
        public ushort RatingCurrent { get; set; }
        [XmlIgnore]
        public string Model { get; set; }

        #endregion // non-Editable props

        public ushort ModuleID { get; set; }

        /// <summary>
        /// The six Section-tagged properties map, in declaration order, to buffer indices 0 through
        /// 5 in both MakeStuff and FillData.
        /// </summary>
        [Common.Section(Common.SectionType.ModuleDcm_Measure)]
        public ushort VoltageRef { get; set; }
        [Common.Section(Common.SectionType.ModuleDcm_Measure)]
        public ModuleDcmPolarity VoltagePolarity { get; set; }
        [Common.Section(Common.SectionType.ModuleDcm_Measure)]
        public ushort VoltageMinMeasure { get; set; }

        [Common.Section(Common.SectionType.ModuleDcm_Measure)]
        public ushort CurrentRated { get; set; }
        [Common.Section(Common.SectionType.ModuleDcm_Measure)]
        public ModuleDcmPolarity LoadDirection { get; set; }
        [Common.Section(Common.SectionType.ModuleDcm_Measure)]
        public ushort CurrentMinMeasure { get; set; }
    }

    public class BizUnitDcmMeasurementSetup
        : Common.IBizGetter<StuffUnitDcmMeasurementSetup>
        , Common.IBizSetter<StuffUnitDcmMeasurementSetup>
        , Common.IBizBackup
    {
        // 4501
        readonly Common.ModbusBrickUnitReadWrite _rwMeas;

        public ushort ModuleID { get; private set; }
        public ushort RatingVoltage { get; private set; }
        public ushort RatingCurrent { get; private set; }
        public string Model { get; private set; }


        public BizUnitDcmMeasurementSetup(ushort id, ushort ratingVoltage, ushort ratingCurrent, string model)
        {
            ModuleID = id;
            RatingVoltage = ratingVoltage;
            RatingCurrent = ratingCurrent;
            Model = model;
            _rwMeas = new Common.ModbusBrickUnitReadWrite(0, 4501, 8, id, 13);
        }


        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (IModbusBlock r in _rwMeas.GetReadBlocks())
                yield return r;
        }


        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (IModbusBlock r in _rwMeas.GetWriteBlocks())
                yield return r;
        }

        public StuffUnitDcmMeasurementSetup MakeStuff()
        {
            StuffUnitDcmMeasurementSetup x = new StuffUnitDcmMeasurementSetup();
            x.ModuleID = ModuleID;
            x.RatingVoltage = RatingVoltage;
            x.RatingCurrent = RatingCurrent;
            x.Model = Model;
            x.VoltageRef = _rwMeas.BlockRead.Buffer[0];
            // Polarity codes are cast straight to the enum, so an unknown register value becomes
            // an unnamed ModuleDcmPolarity.
            x.VoltagePolarity = (ModuleDcmPolarity)_rwMeas.BlockRead.Buffer[1];
            x.VoltageMinMeasure = _rwMeas.BlockRead.Buffer[2];
            x.CurrentRated = _rwMeas.BlockRead.Buffer[3];
            x.LoadDirection = (ModuleDcmPolarity)_rwMeas.BlockRead.Buffer[4];
            x.CurrentMinMeasure = _rwMeas.BlockRead.Buffer[5];
            return x;
        }

        /// <summary>
        /// Writes only indices 0 to 5; any further write-buffer entries keep their earlier
        /// contents. A null argument throws NullReferenceException on the first assignment.
        /// </summary>
        public void FillData(StuffUnitDcmMeasurementSetup r)
        {
            _rwMeas.BlockWrite.Buffer[0] = r.VoltageRef;
            _rwMeas.BlockWrite.Buffer[1] = (ushort)r.VoltagePolarity;
            _rwMeas.BlockWrite.Buffer[2] = r.VoltageMinMeasure;
            _rwMeas.BlockWrite.Buffer[3] = r.CurrentRated;
            _rwMeas.BlockWrite.Buffer[4] = (ushort)r.LoadDirection;
            _rwMeas.BlockWrite.Buffer[5] = r.CurrentMinMeasure;
        }

        /// <summary>
        /// Backup yields the same read block used for normal reads; restore yields the write block
        /// as FillData last left it.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwMeas.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwMeas.BlockWrite;
        }
    }
}
