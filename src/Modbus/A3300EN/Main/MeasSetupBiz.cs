using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A3300EN.Main
{
    public class StuffMainMeasSetup
    {
        public WiringMode WiringMode { get; set; }

        public PhaseSequenceMode PhaseSequence { get; set; }

        public ushort MinimumMeasuredVoltage { get; set; }

        public uint PrimaryVoltage { get; set; }

        public ushort SecondaryVoltage { get; set; }

        public uint PrimaryCurrent { get; set; }

        public ushort SecondaryCurrent { get; set; }

        public DemandEvaluationPowerSource DemandEvaluationPowerSource { get; set; }

        public ushort NumOfSubdemand { get; set; }

        public ushort SubDemandUpdatePeriod { get; set; }

        public ushort DemandPredictionResponse { get; set; }

        public QMethod QMethod { get; set; }

        public SMethod SMethod { get; set; }

        public TddReference RefTdd { get; set; }

        public uint TddNominalCurrent { get; set; }

        public ushort MinimumMeasuredCurrent { get; set; }

        public uint RefVoltage { get; set; }

        public uint RefCurrent { get; set; }

        public PowerFactorSign PowerFactorSign { get; set; }

        public PowerFactorInvalid PowerFactorInvalid { get; set; }

        public ReactivePowerSign ReactivePowerSign { get; set; }
    }

    public sealed class BizMeasSetup : IBizGetterRtu<StuffMainMeasSetup>,
                                       IBizSetterRtu<StuffMainMeasSetup>
    {
        private readonly ModbusRegisterReadWrite _rwMeasSetup;

        public BizMeasSetup()
        {
            _rwMeasSetup = new ModbusRegisterReadWrite(10150, 27, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rwMeasSetup.ReadDatas(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            _rwMeasSetup.WriteDatas(client);
        }

        public StuffMainMeasSetup MakeStuff()
        {
            var stuff = new StuffMainMeasSetup();

            stuff.WiringMode = (WiringMode)_rwMeasSetup.RegisterRead.Buffer[0];    // 10150
            stuff.PhaseSequence = (PhaseSequenceMode)_rwMeasSetup.RegisterRead.Buffer[1];   // 10151
            stuff.MinimumMeasuredVoltage = _rwMeasSetup.RegisterRead.Buffer[2];    // 10152
            stuff.PrimaryVoltage = IDeviceEx.ToUInt32(_rwMeasSetup.RegisterRead.Buffer, 3);  // 10153-4
            stuff.SecondaryVoltage = _rwMeasSetup.RegisterRead.Buffer[5];  // 10155
            stuff.PrimaryCurrent = IDeviceEx.ToUInt32(_rwMeasSetup.RegisterRead.Buffer, 6);  // 10156-7
            stuff.SecondaryCurrent = _rwMeasSetup.RegisterRead.Buffer[8];  // 10158
            stuff.DemandEvaluationPowerSource = (DemandEvaluationPowerSource)_rwMeasSetup.RegisterRead.Buffer[9]; // 10159
            stuff.NumOfSubdemand = _rwMeasSetup.RegisterRead.Buffer[10];   // 10160
            stuff.SubDemandUpdatePeriod = _rwMeasSetup.RegisterRead.Buffer[11];    // 10161
            stuff.DemandPredictionResponse = _rwMeasSetup.RegisterRead.Buffer[12]; // 10162
            stuff.QMethod = (QMethod)_rwMeasSetup.RegisterRead.Buffer[13]; // 10163
            stuff.SMethod = (SMethod)_rwMeasSetup.RegisterRead.Buffer[14]; // 10164
            stuff.RefTdd = (TddReference)_rwMeasSetup.RegisterRead.Buffer[15]; // 10165
            stuff.TddNominalCurrent = IDeviceEx.ToUInt32(_rwMeasSetup.RegisterRead.Buffer, 16); // 10166-7
            stuff.MinimumMeasuredCurrent = _rwMeasSetup.RegisterRead.Buffer[18];   // 10168
            stuff.RefVoltage = IDeviceEx.ToUInt32(_rwMeasSetup.RegisterRead.Buffer, 20);      // 10170-1
            stuff.RefCurrent = IDeviceEx.ToUInt32(_rwMeasSetup.RegisterRead.Buffer, 22);      // 10172-3
            stuff.PowerFactorSign = (PowerFactorSign)(_rwMeasSetup.RegisterRead.Buffer[24] >> 8);    // 10174
            stuff.PowerFactorInvalid = (PowerFactorInvalid)(_rwMeasSetup.RegisterRead.Buffer[24] & 0xFF);    // 10174
            stuff.ReactivePowerSign = (ReactivePowerSign)_rwMeasSetup.RegisterRead.Buffer[25]; // 10175

            return stuff;
        }

        public void FillData(StuffMainMeasSetup data)
        {
            _rwMeasSetup.RegisterWrite.Buffer[0] = (ushort)data.WiringMode;    // 10150
            _rwMeasSetup.RegisterWrite.Buffer[1] = (ushort)data.PhaseSequence; // 10151
            _rwMeasSetup.RegisterWrite.Buffer[2] = data.MinimumMeasuredVoltage;// 10152
            _rwMeasSetup.RegisterWrite.Buffer[3] = (ushort)(data.PrimaryVoltage >> 16);   // 10153-4
            _rwMeasSetup.RegisterWrite.Buffer[4] = (ushort)(data.PrimaryVoltage & 0xFFFF);
            _rwMeasSetup.RegisterWrite.Buffer[5] = data.SecondaryVoltage;// 10155
            _rwMeasSetup.RegisterWrite.Buffer[6] = (ushort)(data.PrimaryCurrent >> 16);   // 10156-7
            _rwMeasSetup.RegisterWrite.Buffer[7] = (ushort)(data.PrimaryCurrent & 0xFFFF);
            _rwMeasSetup.RegisterWrite.Buffer[8] = data.SecondaryCurrent;  // 10158
            _rwMeasSetup.RegisterWrite.Buffer[9] = (ushort)data.DemandEvaluationPowerSource;   // 10159
            _rwMeasSetup.RegisterWrite.Buffer[10] = data.NumOfSubdemand;    // 10160
            _rwMeasSetup.RegisterWrite.Buffer[11] = data.SubDemandUpdatePeriod; // 10161
            _rwMeasSetup.RegisterWrite.Buffer[12] = data.DemandPredictionResponse; // 10162
            _rwMeasSetup.RegisterWrite.Buffer[13] = (ushort)data.QMethod; // 10163
            _rwMeasSetup.RegisterWrite.Buffer[14] = (ushort)data.SMethod; // 10164
            _rwMeasSetup.RegisterWrite.Buffer[15] = (ushort)data.RefTdd;  // 10165
            _rwMeasSetup.RegisterWrite.Buffer[16] = (ushort)(data.TddNominalCurrent >> 16);   // 10166-7
            _rwMeasSetup.RegisterWrite.Buffer[17] = (ushort)(data.TddNominalCurrent & 0xFFFF);
            _rwMeasSetup.RegisterWrite.Buffer[18] = data.MinimumMeasuredCurrent;// 10168
            _rwMeasSetup.RegisterWrite.Buffer[20] = (ushort)(data.RefVoltage >> 16);  // 10170-1
            _rwMeasSetup.RegisterWrite.Buffer[21] = (ushort)(data.RefVoltage & 0xFFFF);
            _rwMeasSetup.RegisterWrite.Buffer[22] = (ushort)(data.RefCurrent >> 16);  // 10172-3
            _rwMeasSetup.RegisterWrite.Buffer[23] = (ushort)(data.RefCurrent & 0xFFFF);
            int temp = ((ushort)data.PowerFactorSign << 8) | ((ushort)data.PowerFactorInvalid & 0xFF);
            _rwMeasSetup.RegisterWrite.Buffer[24] = (ushort)temp;    // 10174
            _rwMeasSetup.RegisterWrite.Buffer[25] = (ushort)data.ReactivePowerSign; // 10175
        }

        public void GetRegistersWriteSamrt(IModbus client, System.Collections.Generic.List<Common.SectionType> filters)
        {
        }
    }
}
