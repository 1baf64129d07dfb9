using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A3300EN.Main
{
    public sealed class BizEnergyLevelSetup : IBizGetterRtu<StuffMainEnergyLevelSetup>,
                                              IBizSetterRtu<StuffMainEnergyLevelSetup>
    {
        private readonly ModbusRegisterReadWrite _rwEnergy;

        public BizEnergyLevelSetup()
        {
            _rwEnergy = new ModbusRegisterReadWrite(10400, 31, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rwEnergy.ReadDatas(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            _rwEnergy.WriteDatas(client);
        }

        public StuffMainEnergyLevelSetup MakeStuff()
        {
            var stuff = new StuffMainEnergyLevelSetup();

            stuff.KWhRecA = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 0);
            stuff.KWhRecB = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 2);
            stuff.KWhRecC = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 4);
            stuff.KWhDelA = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 6);
            stuff.KWhDelB = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 8);
            stuff.KWhDelC = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 10);
            stuff.KVARhPositiveA = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 12);
            stuff.KVARhPositiveB = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 14);
            stuff.KVARhPositiveC = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 16);
            stuff.KVARhNegativeA = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 18);
            stuff.KVARhNegativeB = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 20);
            stuff.KVARhNegativeC = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 22);
            stuff.KVAhRecA = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 24);
            stuff.KVAhRecB = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 26);
            stuff.KVAhRecC = IDeviceEx.ToInt32(_rwEnergy.RegisterRead.Buffer, 28);

            return stuff;
        }

        public void FillData(StuffMainEnergyLevelSetup data)
        {
            _rwEnergy.RegisterWrite.Buffer[0] = (ushort)((data.KWhRecA >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[1] = (ushort)(data.KWhRecA & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[2] = (ushort)((data.KWhRecB >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[3] = (ushort)(data.KWhRecB & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[4] = (ushort)((data.KWhRecC >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[5] = (ushort)(data.KWhRecC & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[6] = (ushort)((data.KWhDelA >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[7] = (ushort)(data.KWhDelA & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[8] = (ushort)((data.KWhDelB >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[9] = (ushort)(data.KWhDelB & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[10] = (ushort)((data.KWhDelC >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[11] = (ushort)(data.KWhDelC & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[12] = (ushort)((data.KVARhPositiveA >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[13] = (ushort)(data.KVARhPositiveA & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[14] = (ushort)((data.KVARhPositiveB >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[15] = (ushort)(data.KVARhPositiveB & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[16] = (ushort)((data.KVARhPositiveC >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[17] = (ushort)(data.KVARhPositiveC & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[18] = (ushort)((data.KVARhNegativeA >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[19] = (ushort)(data.KVARhNegativeA & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[20] = (ushort)((data.KVARhNegativeB >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[21] = (ushort)(data.KVARhNegativeB & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[22] = (ushort)((data.KVARhNegativeC >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[23] = (ushort)(data.KVARhNegativeC & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[24] = (ushort)((data.KVAhRecA >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[25] = (ushort)(data.KVAhRecA & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[26] = (ushort)((data.KVAhRecB >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[27] = (ushort)(data.KVAhRecB & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[28] = (ushort)((data.KVAhRecC >> 16) & 0xFFFF);
            _rwEnergy.RegisterWrite.Buffer[29] = (ushort)(data.KVAhRecC & 0xFFFF);
        }


        public void GetRegistersWriteSamrt(IModbus client, System.Collections.Generic.List<Common.SectionType> filters)
        {

        }
    }
}
