/*
 * Reads and writes a module's over-voltage, under-voltage and over-deviation event settings
 * through 38 registers at 5601. The three events share one 12-word layout at offsets 0, 12 and 24:
 * trigger, time delay, a two-word threshold float, a two-word hysteresis float, and the
 * notification module and channel at words 10 and 11 of the group. MakeStuff decodes that layout
 * from the read buffer with ToFloat, and FillData encodes it into the write buffer with a local
 * float splitter. Backup and restore each cover only this one data block.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitMvmEventSetup : IStuff, IAddress
    {
        /// <summary>
        /// IPAddress, ModuleID and Model are XmlIgnore, so serialized XML carries only the event
        /// settings.
        /// </summary>
        [XmlIgnore]
        public string IPAddress { get; set; }
        [XmlIgnore]
        public ushort ModuleID { get; set; }
        [XmlIgnore]
        public string Model { get; set; }

        public EnableState OverVoltTrigger { get; set; }
        public ushort OverVoltTimeDelay { get; set; }
        public float OverVoltThreshold { get; set; }
        public float OverVoltHysteresis { get; set; }
        public ModuleDONotification OverVoltNotification { get; set; }
        public EnableState UnderVoltTrigger { get; set; }
        public ushort UnderVoltTimeDelay { get; set; }
        public float UnderVoltThreshold { get; set; }
        public float UnderVoltHysteresis { get; set; }
        public ModuleDONotification UnderVoltNotification { get; set; }
        public EnableState OverDevnTrigger { get; set; }
        public ushort OverDevnTimeDelay { get; set; }
        public float OverDevnThreshold { get; set; }
        public float OverDevnHysteresis { get; set; }
        public ModuleDONotification OverDevnNotification { get; set; }
    }



    public class BizUnitMvmEventSetup : IBizGetter<StuffUnitMvmEventSetup>, IBizSetter<StuffUnitMvmEventSetup>, IBizBackup
    {
        private readonly ModbusBrickUnitReadWrite _rwEvent;

        public ushort ModuleID { get; private set; }
        public string Model { get; private set; }

        /// <summary>
        /// for ASM
        /// </summary>
        /// <param name="id"></param>
        /// <param name="model"></param>
        public BizUnitMvmEventSetup(ushort id, string model)
        {
            ModuleID = id;
            Model = model;
            // The 38 registers from 5601 hold the three 12-word event groups at 0, 12 and 24, plus
            // two words after them.
            _rwEvent = new ModbusBrickUnitReadWrite(0, 5601, 38, id, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead() => _rwEvent.GetReadBlocks();

        public StuffUnitMvmEventSetup MakeStuff()
        {
            return new StuffUnitMvmEventSetup
            {
                ModuleID = ModuleID,
                Model = Model,
                OverVoltTrigger = (EnableState)_rwEvent.BlockRead.Buffer[0],
                OverVoltTimeDelay = _rwEvent.BlockRead.Buffer[1],
                OverVoltThreshold = _rwEvent.BlockRead.Buffer.ToFloat(2),
                OverVoltHysteresis = _rwEvent.BlockRead.Buffer.ToFloat(4),
                OverVoltNotification = new ModuleDONotification(
                                        _rwEvent.BlockRead.Buffer.ElementAtOrDefault(10),
                                        _rwEvent.BlockRead.Buffer.ElementAtOrDefault(11)),

                UnderVoltTrigger = (EnableState)_rwEvent.BlockRead.Buffer[12],
                UnderVoltTimeDelay = _rwEvent.BlockRead.Buffer[13],
                UnderVoltThreshold = _rwEvent.BlockRead.Buffer.ToFloat(14),
                UnderVoltHysteresis = _rwEvent.BlockRead.Buffer.ToFloat(16),
                UnderVoltNotification = new ModuleDONotification(
                                        _rwEvent.BlockRead.Buffer.ElementAtOrDefault(22),
                                        _rwEvent.BlockRead.Buffer.ElementAtOrDefault(23)),

                OverDevnTrigger = (EnableState)_rwEvent.BlockRead.Buffer[24],
                OverDevnTimeDelay = _rwEvent.BlockRead.Buffer[25],
                OverDevnThreshold = _rwEvent.BlockRead.Buffer.ToFloat(26),
                OverDevnHysteresis = _rwEvent.BlockRead.Buffer.ToFloat(28),
                OverDevnNotification = new ModuleDONotification(
                                        _rwEvent.BlockRead.Buffer.ElementAtOrDefault(34),
                                        _rwEvent.BlockRead.Buffer.ElementAtOrDefault(35)),
            };
        }
    
        public IEnumerable<IModbusBlock> GetBlocksWrite() => _rwEvent.GetWriteBlocks();

        public void FillData(StuffUnitMvmEventSetup data)
        {
            // Splits a float into two words, high half first, on a little-endian host: 1.0f is
            // 0x3F800000, which gives {0x3F80, 0x0000}.
            ushort[] f(float v)
            {
                var b = BitConverter.GetBytes(v);
                return new ushort[] { (ushort)((b[3] << 8) | b[2]), (ushort)((b[1] << 8) | b[0]) };
            }
            var b1 = f(data.OverVoltThreshold);
            var b2 = f(data.OverVoltHysteresis);
            // Words 6 to 9 of each group and words 36 and 37 are not set here, so they keep
            // whatever the write buffer already held.
            _rwEvent.BlockWrite.Buffer[0] = (ushort)data.OverVoltTrigger;
            _rwEvent.BlockWrite.Buffer[1] = data.OverVoltTimeDelay;
            _rwEvent.BlockWrite.Buffer[2] = b1[0];
            _rwEvent.BlockWrite.Buffer[3] = b1[1];
            _rwEvent.BlockWrite.Buffer[4] = b2[0];
            _rwEvent.BlockWrite.Buffer[5] = b2[1];
            _rwEvent.BlockWrite.Buffer[10] = data.OverVoltNotification.ModuleID;
            _rwEvent.BlockWrite.Buffer[11] = data.OverVoltNotification.ChannelID;

            // Under-voltage uses the same layout shifted by 12, so its threshold lands in words 14
            // and 15.
            var c1 = f(data.UnderVoltThreshold);
            var c2 = f(data.UnderVoltHysteresis);
            _rwEvent.BlockWrite.Buffer[12] = (ushort)data.UnderVoltTrigger;
            _rwEvent.BlockWrite.Buffer[13] = data.UnderVoltTimeDelay;
            _rwEvent.BlockWrite.Buffer[14] = c1[0];
            _rwEvent.BlockWrite.Buffer[15] = c1[1];
            _rwEvent.BlockWrite.Buffer[16] = c2[0];
            _rwEvent.BlockWrite.Buffer[17] = c2[1];
            _rwEvent.BlockWrite.Buffer[22] = data.UnderVoltNotification.ModuleID;
            _rwEvent.BlockWrite.Buffer[23] = data.UnderVoltNotification.ChannelID;

            // Over-deviation is shifted by 24, putting its notification in words 34 and 35.
            var d1 = f(data.OverDevnThreshold);
            var d2 = f(data.OverDevnHysteresis);
            _rwEvent.BlockWrite.Buffer[24] = (ushort)data.OverDevnTrigger;
            _rwEvent.BlockWrite.Buffer[25] = data.OverDevnTimeDelay;
            _rwEvent.BlockWrite.Buffer[26] = d1[0];
            _rwEvent.BlockWrite.Buffer[27] = d1[1];
            _rwEvent.BlockWrite.Buffer[28] = d2[0];
            _rwEvent.BlockWrite.Buffer[29] = d2[1];
            _rwEvent.BlockWrite.Buffer[34] = data.OverDevnNotification.ModuleID;
            _rwEvent.BlockWrite.Buffer[35] = data.OverDevnNotification.ChannelID;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwEvent.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwEvent.BlockWrite;
        }
    }
}
