/*
 * Converts the analog-input setup registers of an AI1 or AI2 module into per-channel objects and
 * back. BizUnitAISetupMerged owns one ModbusBrickUnitReadWrite. MakeStuff decodes that unit's read
 * buffer into a StuffUnitAIChannelSetupMerged with one StuffUnitAIChannelSetup per valid channel,
 * and FillData encodes such an object into the unit's write buffer; neither method does any I/O.
 * Each channel has a 32-register slot, and only its first seven registers are used: input type, a
 * zero register, the high and low values at two registers each, and the window size.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module.IO
{
    /// <summary>
    /// One analog-input channel as callers see it; its input type, limits and window size come
    /// from, or go into, that channel's 32-register slot.
    /// </summary>
    public class StuffUnitAIChannelSetup : IAddress
    {
        // channel address from otherside
        public string IPAddress { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }
        public string Model { get; set; }

        public ModuleAIInputType InputType { get; set; }
        public float HighValue { get; set; }
        public float LowValue { get; set; }
        public ushort WindowSize { get; set; }
    }

    /// <summary>
    /// Whole-module container; IPAddress and ModuleID are excluded from XML serialization, so only
    /// the type, model and channel list are stored.
    /// </summary>
    public class StuffUnitAIChannelSetupMerged
    {
        // channel address
        [XmlIgnore]
        public string IPAddress { get; set; }
        [XmlIgnore]
        public ushort ModuleID { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }

        public string Model { get; set; }
        public List<StuffUnitAIChannelSetup> DataChannels { get; set; } = new List<StuffUnitAIChannelSetup>();
    }

    public class BizUnitAISetupMerged : IBizGetter<StuffUnitAIChannelSetupMerged>, IBizSetter<StuffUnitAIChannelSetupMerged>, IBizBackup
    {
        #region Member variables

        private readonly ModbusBrickUnitReadWrite _rwAInput;

        /// <summary>
        /// Register stride between channels in both buffers: channel n (1-based) starts at (n - 1)
        /// * 32, so channel 3 starts at 64.
        /// </summary>
        private const int BLOCK_SIZE = 32;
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
        public BizUnitAISetupMerged(ushort id, ModuleIOComplex type)
        {
            // Only AI1 and AI2 are accepted; any other type throws ArgumentException before any
            // field is set.
            ModuleIOComplex[] chkAI = { ModuleIOComplex.AI1, ModuleIOComplex.AI2 };
            if (!chkAI.Contains(type))
                throw new ArgumentException("type");

            ModuleID = id;
            ModuleIOType = type;
            Model = type.ToDisplayString();
            _rwAInput = new ModbusBrickUnitReadWrite(0, 4501,
                386, id, 10);
        }

        #region IBizGetter<T> Implement

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwAInput.GetReadBlocks();
        }
        #endregion IBizGetter<T> Implement

        #region IBizSetter<T> Implement

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwAInput.GetWriteBlocks();
        }
        #endregion IBizSetter<T> Implement

        /// <summary>
        /// Builds one entry per valid AI channel, in order and with a 1-based ChannelID, from the
        /// current contents of the read buffer; IPAddress is left unset.
        /// </summary>
        public StuffUnitAIChannelSetupMerged MakeStuff()
        {
            var tip = new StuffUnitAIChannelSetupMerged
            {
                ModuleID = ModuleID,
                ModuleIOType = ModuleIOType,
                Model = Model,
                DataChannels = new List<StuffUnitAIChannelSetup>(),
            };
            var count = ModuleIOType.GetValidChannelCount(ModuleIOBoard.AI);
            for (int i = 0; i < count; i++)
            {
                var offset = i * BLOCK_SIZE;
                // Example for i = 2: offset is 64, InputType comes from register 64, HighValue
                // from 66, LowValue from 68 and WindowSize from 70; register 65 is not read.
                var data = new StuffUnitAIChannelSetup()
                {
                    ModuleID = ModuleID,
                    ModuleIOType = ModuleIOType,
                    ChannelID = (ushort)(i + 1),
                    Model = Model,
                    InputType = (ModuleAIInputType)_rwAInput.BlockRead.Buffer[offset],
                    HighValue = _rwAInput.BlockRead.Buffer.ToFloat(offset + 2),
                    LowValue = _rwAInput.BlockRead.Buffer.ToFloat(offset + 4),
                    WindowSize = _rwAInput.BlockRead.Buffer[offset + 6],
                };

                tip.DataChannels.Add(data);
            }

            return tip;
        }

        /// <summary>
        /// Matches list entries to channels by position, not by ChannelID; registers past offset +
        /// 6 in each slot keep their previous contents.
        /// </summary>
        public void FillData(StuffUnitAIChannelSetupMerged data)
        {
            var count = ModuleIOType.GetValidChannelCount(ModuleIOBoard.AI);
            for (int i = 0; i < count; i++)
            {
                var offset = i * BLOCK_SIZE;
                // DataChannels must hold at least count entries; with a shorter list this yields
                // null and the next member access throws.
                var aiset = data.DataChannels.ElementAtOrDefault(i); // invalid value cannot be null

                // Each float becomes two registers, stored at offsets 2-3 and 4-5 of the slot.
                var valueHigh = FloatToRegisters(aiset.HighValue);
                var valueLow = FloatToRegisters(aiset.LowValue);

                _rwAInput.BlockWrite.Buffer[offset] = (ushort)aiset.InputType;
                _rwAInput.BlockWrite.Buffer[offset + 1] = 0;
                _rwAInput.BlockWrite.Buffer[offset + 2] = valueHigh[0];
                _rwAInput.BlockWrite.Buffer[offset + 3] = valueHigh[1];
                _rwAInput.BlockWrite.Buffer[offset + 4] = valueLow[0];
                _rwAInput.BlockWrite.Buffer[offset + 5] = valueLow[1];
                _rwAInput.BlockWrite.Buffer[offset + 6] = aiset.WindowSize;
            }
        }

        #region IBizBackup implement

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            return new ModbusBlockRead[] { _rwAInput.BlockRead };
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            return new ModbusBlockWrite[] { _rwAInput.BlockWrite };
        }
        #endregion IBizBackup implement

        /// <summary>
        /// Splits the float's IEEE 754 bits into two registers, high word first on a little-endian
        /// host: 1.0f is 0x3F800000, so the result is { 0x3F80, 0x0000 }.
        /// </summary>
        internal static ushort[] FloatToRegisters(float value)
        {
            var bytes = BitConverter.GetBytes(value);
            return new ushort[] { (ushort)((bytes[3] << 8) | bytes[2]), (ushort)((bytes[1] << 8) | bytes[0]) };
        }
    }
}
