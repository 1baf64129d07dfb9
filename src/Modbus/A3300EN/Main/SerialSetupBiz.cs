using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A3300EN.Main
{
    public class StuffMainSerialSetup
    {
        public ushort DeviceAddr { get; set; }

        public BaudRate BaudRate { get; set; }

        public UserParity Parity { get; set; }

        public UserStopBits StopBits { get; set; }

        public ProtocolType ProtocolSelection { get; set; }
    }

    public sealed class BizSerialSetup : IBizGetterRtu<StuffMainSerialSetup>,
                                         IBizSetterRtu<StuffMainSerialSetup>
    {
        private readonly ModbusRegisterReadWrite _rwRS485;

        public BizSerialSetup()
        {
            _rwRS485 = new ModbusRegisterReadWrite(10250, 6, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rwRS485.ReadDatas(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            _rwRS485.WriteDatas(client);
        }

        public StuffMainSerialSetup MakeStuff()
        {
            var stuff = new StuffMainSerialSetup();

            stuff.DeviceAddr = _rwRS485.RegisterRead.Buffer[0]; // 10250
            stuff.BaudRate = (BaudRate)_rwRS485.RegisterRead.Buffer[1]; // 10251
            stuff.Parity = (UserParity)_rwRS485.RegisterRead.Buffer[2]; // 10252
            stuff.StopBits = (UserStopBits)_rwRS485.RegisterRead.Buffer[3]; // 10253
            stuff.ProtocolSelection = (ProtocolType)_rwRS485.RegisterRead.Buffer[4]; // 10254

            return stuff;
        }

        public void FillData(StuffMainSerialSetup data)
        {
            _rwRS485.RegisterWrite.Buffer[0] = data.DeviceAddr; // 10250
            _rwRS485.RegisterWrite.Buffer[1] = (ushort)data.BaudRate; // 10251
            _rwRS485.RegisterWrite.Buffer[2] = (ushort)data.Parity; // 10252
            _rwRS485.RegisterWrite.Buffer[3] = (ushort)data.StopBits; // 10253
            _rwRS485.RegisterWrite.Buffer[4] = (ushort)data.ProtocolSelection; // 10254
        }

        public void GetRegistersWriteSamrt(IModbus client, System.Collections.Generic.List<Common.SectionType> filters)
        {
        }
    }
}
