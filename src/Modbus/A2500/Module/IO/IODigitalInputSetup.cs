/*
 * Converts the digital-input setup of a DI1 or DI2 module into per-channel objects and back, and
 * stages optional per-channel reset commands. BizUnitDISetupMerged owns a data unit and a command
 * unit. The data unit has an 8-register slot per channel, of which four are used; the command unit
 * has one register per channel. FillData fills the data write buffer and sets a flag if any
 * channel has a nonzero ResetCommand, which makes GetBlocksWrite add the command blocks after the
 * data blocks. MakeStuff decodes only the data read buffer.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module.IO
{
    /// <summary>
    /// One digital-input channel; ResetCommand defaults to None and is never filled from device
    /// data.
    /// </summary>
    public class StuffUnitDIChannelSetup : IAddress
    {
        // channel address from otherside
        public string IPAddress { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }
        public string Model { get; set; }

        public ModulePolarity Polarity { get; set; }
        public ModuleDIEventTrigger EventTrigger { get; set; }
        public ushort DebounceTime { get; set; }
        public ushort HoldTime { get; set; }

        public ModuleResetCommand ResetCommand { get; set; } = ModuleResetCommand.None;
    }

    /// <summary>
    /// Whole-module container for DI channels; IPAddress and ModuleID are excluded from XML
    /// serialization.
    /// </summary>
    public class StuffUnitDIChannelSetupMerged
    {
        // channel address
        [XmlIgnore]
        public string IPAddress { get; set; }
        [XmlIgnore]
        public ushort ModuleID { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }

        public string Model { get; set; }
        public List<StuffUnitDIChannelSetup> DataChannels { get; set; } = new List<StuffUnitDIChannelSetup>();
    }

    public class BizUnitDISetupMerged : IBizGetter<StuffUnitDIChannelSetupMerged>, IBizSetter<StuffUnitDIChannelSetupMerged>, IBizBackup
    {
        #region Member variables

        private readonly ModbusBrickUnitReadWrite _rwData;
        private readonly ModbusBrickUnitReadWrite _rwCommand;

        /// <summary>
        /// Data stride: channel n starts at (n - 1) * 8, so channel 4 starts at 24; the command
        /// buffer is indexed by channel position directly.
        /// </summary>
        private const int BLOCK_SIZE = 8;
        /// <summary>
        /// Set by each FillData and kept until the next one; while it is false, GetBlocksWrite
        /// yields only data blocks.
        /// </summary>
        private bool _commandRequired = false;
        #endregion Member variables

        #region Getter/Setter

        public ushort ModuleID { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }
        public string Model { get; set; }
        #endregion Getter/Setter

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">Module ID</param>
        /// <param name="type">Module I/O Type</param>
        public BizUnitDISetupMerged(ushort id, ModuleIOComplex type)
        {
            // Only DI1 and DI2 are accepted; any other type throws ArgumentException before any
            // field is set.
            ModuleIOComplex[] chkDI = { ModuleIOComplex.DI1, ModuleIOComplex.DI2 };
            if (!chkDI.Contains(type))
                throw new ArgumentException("type");

            ModuleID = id;
            ModuleIOType = type;
            Model = type.ToDisplayString();
            _rwData = new ModbusBrickUnitReadWrite(0, 4501,
                178, id, 10);
            _rwCommand = new ModbusBrickUnitReadWrite(0, 7101,
                24, id, 1);
        }

        #region IBizGetter<T> Implement

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwData.GetReadBlocks();
        }
        #endregion IBizGetter<T> Implement

        #region IBizSetter<T> Implement

        /// <summary>
        /// This is an iterator, so the flag's value when the sequence is enumerated decides whether
        /// the command blocks follow.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var blk in _rwData.GetWriteBlocks()) yield return blk;
            if (_commandRequired) foreach (var blk in _rwCommand.GetWriteBlocks()) yield return blk;
        }
        #endregion IBizSetter<T> Implement

        /// <summary>
        /// One entry per valid DI channel with a 1-based ChannelID; for i = 2, polarity, event
        /// trigger, debounce time and hold time come from registers 16 to 19 in that order, and
        /// ResetCommand is set to None.
        /// </summary>
        public StuffUnitDIChannelSetupMerged MakeStuff()
        {
            var tip = new StuffUnitDIChannelSetupMerged
            {
                ModuleID = ModuleID,
                ModuleIOType = ModuleIOType,
                Model = Model,
                DataChannels = new List<StuffUnitDIChannelSetup>(),
            };
            var count = ModuleIOType.GetValidChannelCount(ModuleIOBoard.DI);
            for (int i = 0; i < count; i++)
            {
                var offset = i * BLOCK_SIZE;
                var data = new StuffUnitDIChannelSetup()
                {
                    ModuleID = ModuleID,
                    ModuleIOType = ModuleIOType,
                    ChannelID = (ushort)(i + 1),
                    Model = Model,
                    Polarity = (ModulePolarity)_rwData.BlockRead.Buffer[offset],
                    EventTrigger = (ModuleDIEventTrigger)_rwData.BlockRead.Buffer[offset + 1],
                    DebounceTime = _rwData.BlockRead.Buffer[offset + 2],
                    HoldTime = _rwData.BlockRead.Buffer[offset + 3],
                    ResetCommand = ModuleResetCommand.None
                };

                tip.DataChannels.Add(data);
            }

            return tip;
        }

        public void FillData(StuffUnitDIChannelSetupMerged data)
        {
            // Checks every list entry, including any beyond the valid channel count.
            _commandRequired = data.DataChannels.Any(f => f.ResetCommand != 0);

            var count = ModuleIOType.GetValidChannelCount(ModuleIOBoard.DI);
            for (int i = 0; i < count; i++)
            {
                var offset = i * BLOCK_SIZE;
                // DataChannels must hold at least count entries in channel order; a shorter list
                // yields null here and the next member access throws.
                var diset = data.DataChannels.ElementAtOrDefault(i); // invalid value cannot be null

                _rwData.BlockWrite.Buffer[offset] = (ushort)diset.Polarity;
                _rwData.BlockWrite.Buffer[offset + 1] = (ushort)diset.EventTrigger;
                _rwData.BlockWrite.Buffer[offset + 2] = diset.DebounceTime;
                _rwData.BlockWrite.Buffer[offset + 3] = diset.HoldTime;

                // Only nonzero reset commands are staged; a zero value leaves that channel's
                // command slot with its previous contents.
                if (diset.ResetCommand != 0) _rwCommand.BlockWrite.Buffer[i] = (ushort)diset.ResetCommand;
            }
        }
        #region IBizBackup implement

        /// <summary>
        /// Backup and restore cover only the data block, never the command block.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            return new ModbusBlockRead[] { _rwData.BlockRead };
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            return new ModbusBlockWrite[] { _rwData.BlockWrite };
        }
        #endregion IBizBackup implement
    }
}
