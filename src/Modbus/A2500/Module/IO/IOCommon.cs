/*
 * Converts the digital-output setup of any module with DO channels into per-channel objects and
 * back, and also stages one-shot control and reset commands. BizUnitDOSetupMerged owns three
 * ModbusBrickUnitReadWrite units: a data unit with a 16-register slot per channel, and control and
 * command units with one register per channel. FillData writes every channel's setup into the data
 * write buffer. If any channel carries a nonzero DOControl or ResetCommand, it also sets flags
 * that make GetBlocksWrite return the control or command write blocks as well. MakeStuff decodes
 * only the data read buffer, so the commands always come back as None.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module.IO
{
    /// <summary>
    /// Whole-module container for DO channels; IPAddress and ModuleID are excluded from XML
    /// serialization.
    /// </summary>
    public class StuffUnitDOChannelSetupMerged
    {
        // channel address
        [XmlIgnore]
        public string IPAddress { get; set; }
        [XmlIgnore]
        public ushort ModuleID { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }

        public string Model { get; set; }
        public System.Collections.Generic.List<StuffUnitDOChannelSetup> DataChannels { get; set; } = new System.Collections.Generic.List<StuffUnitDOChannelSetup>();
    }

    public class BizUnitDOSetupMerged : IBizGetter<StuffUnitDOChannelSetupMerged>, IBizSetter<StuffUnitDOChannelSetupMerged>, IBizBackup
    {
        #region Member variables

        private readonly ModbusBrickUnitReadWrite _rwData;
        private readonly ModbusBrickUnitReadWrite _rwControl;
        private readonly ModbusBrickUnitReadWrite _rwCommand;

        /// <summary>
        /// Stride for the data buffers only; the control and command buffers use one register per
        /// channel, at index i.
        /// </summary>
        private const int BLOCK_SIZE = 16;
        /// <summary>
        /// Set by the most recent FillData and kept until the next one; both start false, so before
        /// any FillData only data blocks are written.
        /// </summary>
        private bool _controlRequired = false;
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
        public BizUnitDOSetupMerged(ushort id, ModuleIOComplex type)
        {
            // A type without DO channels throws ArgumentException.
            if (!type.HasDOChannel())
                throw new ArgumentException("type");

            ModuleID = id;
            ModuleIOType = type;
            Model = type.ToDisplayString();
            _rwData = new ModbusBrickUnitReadWrite(0, 4501,
                194, id, 10);
            _rwControl = new ModbusBrickUnitReadWrite(0, 7001,
                14, id, 2);
            _rwCommand = new ModbusBrickUnitReadWrite(0, 7101,
                14, id, 2);
        }

        #region IBizGetter<T> Implement

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwData.GetReadBlocks();
        }
        #endregion IBizGetter<T> Implement

        #region IBizSetter<T> Implement

        /// <summary>
        /// This is an iterator, so the flags are read when the sequence is enumerated, not when the
        /// method is called; the blocks come out as data, then control, then command.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var blk in _rwData.GetWriteBlocks()) yield return blk;
            if (_controlRequired) foreach (var blk in _rwControl.GetWriteBlocks()) yield return blk;
            if (_commandRequired) foreach (var blk in _rwCommand.GetWriteBlocks()) yield return blk;
        }
        #endregion IBizSetter<T> Implement

        /// <summary>
        /// Decodes one entry per valid DO channel with a 1-based ChannelID; DOControl and
        /// ResetCommand are not read back and are always None. For i = 1 the slot starts at 16:
        /// polarity 16, DOMode 17, period 18, on-time 19, HoldMode 20, hold time 21, up to
        /// CountablePulseLimit at 26.
        /// </summary>
        public StuffUnitDOChannelSetupMerged MakeStuff()
        {
            var tip = new StuffUnitDOChannelSetupMerged
            {
                ModuleID = ModuleID,
                ModuleIOType = ModuleIOType,
                Model = Model,
                DataChannels = new System.Collections.Generic.List<StuffUnitDOChannelSetup>(),
            };
            var count = ModuleIOType.GetValidChannelCount(ModuleIOBoard.DO);
            for (int i = 0; i < count; i++)
            {
                var offset = i * BLOCK_SIZE;
                var data = new StuffUnitDOChannelSetup()
                {
                    ModuleID = ModuleID,
                    ModuleIOType = ModuleIOType,
                    ChannelID = (ushort)(i + 1),
                    Model = Model,
                    Polarity = (ModulePolarity)_rwData.BlockRead.Buffer[offset],
                    Type = new ModuleDOModePair()
                    {
                        DOMode = (ModuleDOMode)_rwData.BlockRead.Buffer[offset + 1],
                        HoldMode = (ModuleDOHoldMode)_rwData.BlockRead.Buffer[offset + 4]
                    },
                    Period = _rwData.BlockRead.Buffer[offset + 2],
                    OnTime = _rwData.BlockRead.Buffer[offset + 3],
                    HoldTime = _rwData.BlockRead.Buffer[offset + 5],
                    Interruption = _rwData.BlockRead.Buffer[offset + 6],
                    EnergyParam = _rwData.BlockRead.Buffer[offset + 7],
                    EnergyScale = _rwData.BlockRead.Buffer[offset + 8],
                    MaxPulsecommand = _rwData.BlockRead.Buffer[offset + 9],
                    CountablePulseLimit = _rwData.BlockRead.Buffer[offset + 10],

                    DOControl = ModuleDOControl.None,
                    ResetCommand = ModuleResetCommand.None
                };

                tip.DataChannels.Add(data);
            }

            return tip;
        }

        public void FillData(StuffUnitDOChannelSetupMerged data)
        {
            // The flags are computed from the whole list, including entries beyond the valid
            // channel count, before any buffer is written.
            _controlRequired = data.DataChannels.Any(f => f.DOControl != 0);
            _commandRequired = data.DataChannels.Any(f => f.ResetCommand != 0);

            var count = ModuleIOType.GetValidChannelCount(ModuleIOBoard.DO);
            for (int i = 0; i < count; i++)
            {
                var offset = i * BLOCK_SIZE;
                // DataChannels must hold at least count entries in channel order; a shorter list
                // yields null here and the next member access throws.
                var doset = data.DataChannels.ElementAtOrDefault(i); // invalid value cannot be null

                _rwData.BlockWrite.Buffer[offset] = (ushort)doset.Polarity;
                // DOMode and HoldMode from the same Type pair go to non-adjacent registers, offset
                // + 1 and offset + 4.
                _rwData.BlockWrite.Buffer[offset + 1] = (ushort)doset.Type.DOMode;
                _rwData.BlockWrite.Buffer[offset + 2] = doset.Period;
                _rwData.BlockWrite.Buffer[offset + 3] = doset.OnTime;
                _rwData.BlockWrite.Buffer[offset + 4] = (ushort)doset.Type.HoldMode;
                _rwData.BlockWrite.Buffer[offset + 5] = doset.HoldTime;
                _rwData.BlockWrite.Buffer[offset + 6] = doset.Interruption;
                _rwData.BlockWrite.Buffer[offset + 7] = doset.EnergyParam;
                _rwData.BlockWrite.Buffer[offset + 8] = doset.EnergyScale;
                _rwData.BlockWrite.Buffer[offset + 9] = doset.MaxPulsecommand;
                _rwData.BlockWrite.Buffer[offset + 10] = doset.CountablePulseLimit;

                // Only nonzero commands are staged; a channel whose value is zero leaves its
                // control or command slot with whatever it held before.
                if (doset.DOControl != 0) _rwControl.BlockWrite.Buffer[i] = (ushort)doset.DOControl;
                if (doset.ResetCommand != 0) _rwCommand.BlockWrite.Buffer[i] = (ushort)doset.ResetCommand;
            }
        }

        #region IBizBackup implement

        /// <summary>
        /// Backup and restore cover only the data block; the control and command blocks are never
        /// part of them.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            return new ModbusBlockRead[] { _rwData.BlockRead };
        }

        public System.Collections.Generic.IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            return new ModbusBlockWrite[] { _rwData.BlockWrite };
        }
        #endregion IBizBackup implement
    }
}
