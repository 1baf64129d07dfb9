/*
 * Turns the raw register buffers of an RTD input module into per-channel setup records, and turns
 * those records back into register values. BizUnitRtdSetupMerged owns one read/write brick at
 * 4501. A caller exchanges the blocks from GetBlocksRead, then MakeStuff slices the read buffer
 * into one StuffUnitRtdChannelSetup per valid channel and collects them in a
 * StuffUnitRtdChannelSetupMerged. For writing, FillData copies each channel's sensor and wiring
 * codes into the write buffer before the blocks from GetBlocksWrite are sent. The two extension
 * classes give display text for the input-type and wiring enums.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Module.IO
{
    /// <summary>
    /// Values without their own case fall through to the enum's name in parentheses, so an unlisted
    /// member still shows readable text.
    /// </summary>
    public static class ModuleAIInputTypeEx
    {
        public static string ToDisplayString(this ModuleAIInputType it)
        {
            switch (it)
            {
                case ModuleAIInputType._4_20mA: return "4-20mA";
                case ModuleAIInputType._0_20mA: return "0-20mA";
                default: return $"({it})";
            }
        }
    }


    /// <summary>
    /// Values without their own case show as the enum name in single quotes rather than failing.
    /// </summary>
    public static class ModuleRtdWiringEx
    {
        public static string ToDisplayString(this ModuleRtdWiring it)
        {
            switch (it)
            {
                case ModuleRtdWiring._2Wire: return "2-Wire";
                case ModuleRtdWiring._3Wire: return "3-Wire";
                default: return $"'{it}'";
            }
        }
    }


    /************************************************************/
    /*** RTD stuff & business                                 ***/
    /************************************************************/
    public class StuffUnitRtdChannelSetup
        : Common.IAddress
    {
        #region non-Editable props
        public string IPAddress { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// Decoded from the first register of the channel's block and cast without a range check,
        /// so an unknown code becomes an unnamed enum value.
        /// </summary>
        public ModuleRtdSensor SensorType { get; set; }
        public ModuleRtdWiring WiringMode { get; set; }
        #endregion // non-Editable props
    }


    // 클래스에 MergedData.ToMessage 등 메서드 없어. 그래서 작업 전에 미리 여러 통신 배열에 맞는 데이터로 합쳐줌.
    public class StuffUnitRtdChannelSetupMerged
    {
        #region non-Editable props

        /// <summary>
        /// IPAddress and ModuleID are XmlIgnore. A serialized copy carries only module type, model
        /// and channels, so those two must be set again after loading.
        /// </summary>
        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlIgnore]
        public ushort ModuleID { get; set; }

        public ModuleIOComplex ModuleIOType { get; set; }

        public string Model { get; set; }

        /// <summary>
        /// Starts as an empty list, so FillData's ElementAtOrDefault never meets a null list on a
        /// default-constructed instance.
        /// </summary>
        public List<StuffUnitRtdChannelSetup> DataChannels { get; set; } = new List<StuffUnitRtdChannelSetup>();
        #endregion // non-Editable props
    }

    // 하위 모듈에서 사용 불가
    public class BizUnitRtdSetupMerged
        : Common.IBizGetter<StuffUnitRtdChannelSetupMerged>
        , Common.IBizSetter<StuffUnitRtdChannelSetupMerged>
        , Common.IBizBackup
    {
        /// <summary>
        /// Registers per channel in the brick buffer. Channel i starts at i * 4, with the sensor
        /// code at offset 0 and the wiring code at offset 1; the other two registers are not mapped
        /// here.
        /// </summary>
        const int BLOCK_SIZE = 4;

        // 4501
        readonly Common.ModbusBrickUnitReadWrite _rwRtdChnl;

        public ushort ModuleID { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }
        public string Model { get; set; }


        public BizUnitRtdSetupMerged(ushort id, ModuleIOComplex type)
        {
            // Only RTD1 and RTD2 are accepted; any other type throws ArgumentException with the
            // parameter name as its message.
            if (!(new ModuleIOComplex[] { ModuleIOComplex.RTD1, ModuleIOComplex.RTD2 }).Contains(type))
                throw new ArgumentException(nameof(type));
            ModuleID = id;
            ModuleIOType = type;
            Model = type.ToDisplayString();
            _rwRtdChnl = new Common.ModbusBrickUnitReadWrite(
                0, 4501, 34, id, 10);
        }


        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwRtdChnl.GetReadBlocks();
        }


        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwRtdChnl.GetWriteBlocks();
        }


        /// <summary>
        /// Decodes whatever the read buffer currently holds, so the result reflects the device only
        /// after the read blocks have been exchanged.
        /// </summary>
        public StuffUnitRtdChannelSetupMerged MakeStuff()
        {
            StuffUnitRtdChannelSetupMerged buffer = new StuffUnitRtdChannelSetupMerged()
            {
                ModuleID = ModuleID,
                ModuleIOType = ModuleIOType,
                Model = Model,
                DataChannels = new List<StuffUnitRtdChannelSetup>(),
            };

            int nMaxChannel = ModuleIOType.GetValidChannelCount(ModuleIOBoard.RTD);
            for (int i = 0; i < nMaxChannel; i++)
            {
                // Example: for i = 2, nBegin is 8, so the sensor comes from Buffer[8] and the
                // wiring from Buffer[9], and ChannelID is the one-based value 3.
                int nBegin = i * BLOCK_SIZE;
                StuffUnitRtdChannelSetup data = new StuffUnitRtdChannelSetup()
                {
                    ModuleID = ModuleID,
                    ModuleIOType = ModuleIOType,
                    ChannelID = (ushort)(i + 1),
                    Model = Model,
                    SensorType = (ModuleRtdSensor)(_rwRtdChnl.BlockRead.Buffer[nBegin]),
                    WiringMode = (ModuleRtdWiring)(_rwRtdChnl.BlockRead.Buffer[nBegin + 1]),
                };
                buffer.DataChannels.Add(data);
            }
            return buffer;
        }


        public void FillData(StuffUnitRtdChannelSetupMerged data)
        {
            int nMaxChannel = ModuleIOType.GetValidChannelCount(ModuleIOBoard.RTD);
            for (int i = 0; i < nMaxChannel; i++)
            {
                int nBegin = i * BLOCK_SIZE;
                // A missing entry is skipped, which leaves that channel's earlier write-buffer
                // values in place. Entries beyond the valid channel count are ignored.
                var temp = data.DataChannels.ElementAtOrDefault(i);
                if (temp == null) continue;
                _rwRtdChnl.BlockWrite.Buffer[nBegin] = (ushort)temp.SensorType;
                _rwRtdChnl.BlockWrite.Buffer[nBegin + 1] = (ushort)temp.WiringMode;
            }
        }

        /// <summary>
        /// Backup and restore use this brick's read and write blocks, the same ones used for normal
        /// reading and writing.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwRtdChnl.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore() 
        {
            yield return _rwRtdChnl.BlockWrite;
        }
    }
}
