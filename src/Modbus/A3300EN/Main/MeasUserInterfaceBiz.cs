using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A3300EN.Main
{
    public class StuffMainUserInterfaceSetup
    {
        public ushort BacklightOffTimeout { get; set; }

        public ushort BacklightDutyHigh { get; set; }

        public ushort BacklightDutyMiddle { get; set; }

        public ushort BacklightDutyLow { get; set; }

        public ushort SetupExitTimeout { get; set; }

        public EnergyDisplayType EnergyDisplayType { get; set; }

        public AllowedState LocalSetupLock { get; set; }

        public ushort EventBacklightTime { get; set; }

        public OnOffState BeepEnable { get; set; }

        public EnergyDisplayDigit EnergyDisplayDigit { get; set; } // 19100
    }

    public sealed class BizUserInterfaceSetup : IBizGetterRtu<StuffMainUserInterfaceSetup>,
                                                IBizSetterRtu<StuffMainUserInterfaceSetup>
    {
        private readonly ModbusRegisterReadWrite _rwUISetup;
        // 19100
        private readonly ModbusRegisterReadWrite _rwEnergyDigit;

        public BizUserInterfaceSetup()
        {
            // 10200
            _rwUISetup = new ModbusRegisterReadWrite(10200, 11, 1);
            // 19100
            _rwEnergyDigit = new ModbusRegisterReadWrite(19100, 2, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rwUISetup.ReadDatas(client);
            _rwEnergyDigit.ReadDatas(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            _rwUISetup.WriteDatas(client);
            _rwEnergyDigit.WriteDatas(client);
        }

        public StuffMainUserInterfaceSetup MakeStuff()
        {
            var stuff = new StuffMainUserInterfaceSetup();

            stuff.BacklightOffTimeout = _rwUISetup.RegisterRead.Buffer[0]; // 10200
            stuff.BacklightDutyHigh = _rwUISetup.RegisterRead.Buffer[1]; // 10201
            stuff.BacklightDutyMiddle = _rwUISetup.RegisterRead.Buffer[2]; // 10202
            stuff.BacklightDutyLow = _rwUISetup.RegisterRead.Buffer[3]; // 10203
            stuff.SetupExitTimeout = _rwUISetup.RegisterRead.Buffer[4]; // 10204
            stuff.EnergyDisplayType = (EnergyDisplayType)_rwUISetup.RegisterRead.Buffer[5]; // 10205
            stuff.LocalSetupLock = (AllowedState)_rwUISetup.RegisterRead.Buffer[6]; // 10206
            stuff.EventBacklightTime = _rwUISetup.RegisterRead.Buffer[7]; // 10207
            stuff.BeepEnable = (OnOffState)_rwUISetup.RegisterRead.Buffer[8]; // 10208
            // 19100
            stuff.EnergyDisplayDigit = (EnergyDisplayDigit)_rwEnergyDigit.RegisterRead.Buffer[0]; // 19100
            return stuff;
        }

        public void FillData(StuffMainUserInterfaceSetup data)
        {
            _rwUISetup.RegisterWrite.Buffer[0] = data.BacklightOffTimeout; // 10200
            _rwUISetup.RegisterWrite.Buffer[1] = data.BacklightDutyHigh; // 10201
            _rwUISetup.RegisterWrite.Buffer[2] = data.BacklightDutyMiddle; // 10202
            _rwUISetup.RegisterWrite.Buffer[3] = data.BacklightDutyLow; // 10203
            _rwUISetup.RegisterWrite.Buffer[4] = data.SetupExitTimeout; // 10204
            _rwUISetup.RegisterWrite.Buffer[5] = (ushort)data.EnergyDisplayType; // 10205
            _rwUISetup.RegisterWrite.Buffer[6] = (ushort)data.LocalSetupLock; // 10206
            _rwUISetup.RegisterWrite.Buffer[7] = data.EventBacklightTime; // 10207
            _rwUISetup.RegisterWrite.Buffer[8] = (ushort)data.BeepEnable; // 10208
            _rwEnergyDigit.RegisterWrite.Buffer[0] = (ushort)(int)data.EnergyDisplayDigit; // 19100
        }

        public void GetRegistersWriteSamrt(IModbus client, System.Collections.Generic.List<Common.SectionType> filters)
        {
        }
    }
}
