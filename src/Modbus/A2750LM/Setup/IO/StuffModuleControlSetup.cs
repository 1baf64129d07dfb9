using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A2750LM.Setup.IO
{
    /// <summary>
    /// One digital output of the main unit or of a module, as the IO Control table shows it.
    /// </summary>
    public class StuffChannelControl
    {
        public string DeviceAddress { get; set; }
        public ushort ModuleID { get; set; }
        public ModuleTypeLIO ModuleType { get; set; }
        public string ChannelType { get; set; }
        public ushort ChannelNumber { get; set; }
        public EnableState Enable { get; set; }
        public LowHigh ValueDO { get; set; }
    }

    public class StuffModuleControlSetup
    {
        public ushort ModuleID { get; set; }
        public ModuleTypeLIO Type { get; set; }
        public List<StuffChannelControl> Channels { get; set; } = new List<StuffChannelControl>();
    }

    /// <summary>
    /// Output control of a module at 2100, selected by writing the module id to its first word:
    /// 2101 control enable (bit n: output n+1), 2102 output levels (bit n: output n+1 High).
    /// </summary>
    public class BizStuffModuleControlSetup : RegisterBlock, IBizGetterRtu<StuffModuleControlSetup>, IBizSetterRtu<StuffModuleControlSetup>
    {
        readonly string _deviceID;
        readonly ushort _moduleId;
        readonly ModuleTypeLIO _type;

        public BizStuffModuleControlSetup(string deviceID, ushort moduleId, ModuleTypeLIO type) : this(2100, 3, deviceID, moduleId, type) { }

        public BizStuffModuleControlSetup(ushort moduleId, ModuleTypeLIO type) : this(null, moduleId, type) { }

        protected BizStuffModuleControlSetup(uint address, uint length, string deviceID, ushort moduleId, ModuleTypeLIO type) : base(address, length)
        {
            _deviceID = deviceID;
            _moduleId = moduleId;
            _type = type;
        }

        /// <summary>
        /// Where the bits start in Buffer (after the select word of a module block).
        /// </summary>
        protected virtual int First => 1;

        public static int ChannelCount(ModuleTypeLIO type)
        {
            switch (type)
            {
                case ModuleTypeLIO.LM: return 9;
                case ModuleTypeLIO.DO2: return 16;
                default: return 8;
            }
        }

        public new virtual void GetRegistersRead(IModbus client)
        {
            client.WriteSingleRegister(Register.Address, _moduleId);
            Register.ReadData(client);
        }

        void IBizGetterRtu<StuffModuleControlSetup>.GetRegistersRead(IModbus client) => GetRegistersRead(client);

        public StuffModuleControlSetup MakeStuff() => new StuffModuleControlSetup
        {
            ModuleID = _moduleId,
            Type = _type,
            Channels = Enumerable.Range(0, ChannelCount(_type)).Select(i => new StuffChannelControl
            {
                DeviceAddress = _deviceID,
                ModuleID = _moduleId,
                ModuleType = _type,
                ChannelType = "DO",
                ChannelNumber = (ushort)(i + 1),
                Enable = (EnableState)((Buffer[First] >> i) & 1),
                ValueDO = (LowHigh)((Buffer[First + 1] >> i) & 1),
            }).ToList(),
        };

        public void FillData(StuffModuleControlSetup data)
        {
            if (First > 0) Buffer[0] = data.ModuleID;
            var chs = data.Channels.Where(f => f.ChannelNumber >= 1 && f.ChannelNumber <= 16).ToList();
            Buffer[First] = (ushort)chs.Aggregate(0, (a, f) => a | (f.Enable == EnableState.Enable ? 1 : 0) << (f.ChannelNumber - 1));
            Buffer[First + 1] = (ushort)chs.Aggregate(0, (a, f) => a | (f.ValueDO == LowHigh.High ? 1 : 0) << (f.ChannelNumber - 1));
        }
    }

    /// <summary>
    /// Output control of the main unit at 2030: 2030 control enable bits, 2031 output levels.
    /// </summary>
    public sealed class BizStuffLMainControlSetup : BizStuffModuleControlSetup
    {
        public BizStuffLMainControlSetup(string deviceID) : base(2030, 2, deviceID, 0, ModuleTypeLIO.LM) { }

        public BizStuffLMainControlSetup() : this(null) { }

        protected override int First => 0;

        public override void GetRegistersRead(IModbus client) => Register.ReadData(client);
    }
}
