using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A2750LM.Setup.IO
{
    public class StuffSetupChannelRTD : IStuffIO
    {
        public int ChannelID { get; set; }
        public WiringRTD WiringMode { get; set; }
    }

    /// <summary>
    /// Sensor type and wiring of one RTD module's 8 channels.
    /// </summary>
    public class StuffRTDSetup
    {
        public ushort ModuleID { get; set; }
        public ModuleTypeLIO ModuleType { get; set; }
        public RtdSensorType SensorType { get; set; }
        public List<StuffSetupChannelRTD> RTDChannels { get; set; } = new List<StuffSetupChannelRTD>();
    }

    /// <summary>
    /// RTD setup block at 0x47e, selected by writing the module id to its first word: 0x47f
    /// wiring (bit n set: channel n+1 is 3-wire), 0x481 sensor type in the high byte (as the
    /// device's measurement read takes it).
    /// </summary>
    public sealed class BizStuffRTDSetup : RegisterBlock, IBizGetterRtu<StuffRTDSetup>, IBizSetterRtu<StuffRTDSetup>
    {
        const int Channels = 8;
        readonly ushort _moduleId;
        readonly ModuleTypeLIO _type;

        public BizStuffRTDSetup(ushort moduleId, ModuleTypeLIO type) : base(0x47e, 4)
        {
            _moduleId = moduleId;
            _type = type;
        }

        public new void GetRegistersRead(IModbus client)
        {
            client.WriteSingleRegister(Register.Address, _moduleId);
            Register.ReadData(client);
        }

        void IBizGetterRtu<StuffRTDSetup>.GetRegistersRead(IModbus client) => GetRegistersRead(client);

        public StuffRTDSetup MakeStuff() => new StuffRTDSetup
        {
            ModuleID = _moduleId,
            ModuleType = _type,
            SensorType = (RtdSensorType)((Buffer[3] & 0xff00) >> 8),
            RTDChannels = Enumerable.Range(0, Channels).Select(i => new StuffSetupChannelRTD
            {
                ChannelID = i + 1,
                WiringMode = (WiringRTD)((Buffer[1] >> i) & 1),
            }).ToList(),
        };

        public void FillData(StuffRTDSetup data)
        {
            Buffer[0] = _moduleId;
            Buffer[1] = (ushort)data.RTDChannels.Where(f => f.ChannelID >= 1 && f.ChannelID <= Channels)
                .Aggregate(0, (a, f) => a | ((int)f.WiringMode & 1) << (f.ChannelID - 1));
            Buffer[2] = (ushort)_type;
            Buffer[3] = (ushort)((ushort)data.SensorType << 8);
        }
    }
}
