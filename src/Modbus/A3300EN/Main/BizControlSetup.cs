/*
 * Reads and writes the demo-mode setting and its timeout. Demo mode uses a separate read object
 * and write object at the same address, 0x284A, each one word wide. The timeout lives in a
 * ModbusRegisterReadWrite block at 0x4A9C, of which only word 1 is used. GetRegistersRead fetches
 * both registers together and GetRegistersWrite sends both together, so every write sends whatever
 * both staged buffers currently hold.
 */
namespace LanvoNix.Modbus.A3300EN.Main
{
    using System;
    using System.Collections.Generic;

    using LanvoNix.Modbus.Common;
    using LanvoNix.Modbus.Serial;

    public class StuffMainControlSetup
    {
        public DemoModeA3300ENType DemoMode { get; set; }
        public ushort DemoModeTimeout { get; set; }
    }

    public sealed class BizControlSetup
        : IBizGetterRtu<StuffMainControlSetup>, IBizSetterRtu<StuffMainControlSetup>
    {
        private readonly ModbusRegisterRead _rDemoMode;
        private readonly ModbusRegisterWrite _wDemoMode;
        private readonly ModbusRegisterReadWrite _rwDemoTimeout;

        public BizControlSetup()
        {
            _rDemoMode = new ModbusRegisterRead(0x284A, 1);
            _wDemoMode = new ModbusRegisterWrite(0x284A, 1);
            _rwDemoTimeout = new ModbusRegisterReadWrite(0x4A9C, 3, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rDemoMode.ReadData(client);
            _rwDemoTimeout.ReadDatas(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            _wDemoMode.WriteData(client);
            _rwDemoTimeout.WriteDatas(client);
        }

        public StuffMainControlSetup MakeStuff()
        {
            StuffMainControlSetup stuff = new StuffMainControlSetup();
            stuff.DemoMode = (DemoModeA3300ENType)_rDemoMode.Buffer[0];
            // The timeout is word 1 of the block, not word 0; FillData writes the same index, so
            // both must change together.
            stuff.DemoModeTimeout = _rwDemoTimeout.RegisterRead.Buffer[1];
            return stuff;
        }

        public void FillData(StuffMainControlSetup data)
        {
            _wDemoMode.Buffer[0] = (ushort)data.DemoMode;
            _rwDemoTimeout.RegisterWrite.Buffer[1] = data.DemoModeTimeout;
        }

        public void GetRegistersWriteSamrt(IModbus client, List<SectionType> filters)
        {
        }
    }
}
