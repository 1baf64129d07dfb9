namespace LanvoNix.Modbus.A3300E
{
    // Register addresses of the A3300E holding map, as A3300EDevice uses them. A setup block has its
    // Execute (apply) register at the base and its settings from base + 1, as A3000FDevice of the
    // same family writes them (settings to base + 1, then 1 to the base) and as the A3300EN Biz
    // classes address the same blocks (10150 measurement, 10200 UI, 10250 RS-485, 10350 event,
    // 10400 energy, 11000 aggregation, 19100 energy digit; phase selection 10177, event status
    // 10380, measured data 11010, non-volatile max/min 15000). SharedA3300 reads an A3300EN's
    // wiring and aggregation through this map. Commands follow A3000FDevice (10310.., 10330,
    // reboot 65001 = 512, demo timeout 19102). Where no file names a number (the calculated
    // max/min, harmonics, waveform, display page and the old reboot register) the value is this
    // map's own choice.

    public enum LogInOutAddressMapA3300E : ushort
    {
        RemoteSetupSetup = 10100,
        RemoteControlSetup = 10300,
    }

    public enum DeviceInformationAddressMapA3300E : ushort
    {
        // 10020: model code of InfoBiz (3301 A3300E, 3302 A3300EN)
        MeasuringMethodCode = 10020,
    }

    public enum SystemCfgAddressMapA3300E : ushort
    {
        Execute = 10150,
        Cfg_WiringMode = 10151,
    }

    public enum PhaseSelectAddressMapA3300E : ushort
    {
        // applied by the Execute of the system configuration
        Cfg_Voltage_PhaseSelection = 10177,
    }

    public enum UserInterfaceAddressMapA3300E : ushort
    {
        Execute = 10200,
        Cfg_BackLightOffTimeout = 10201,
    }

    public enum SerialAddressMapA3300E : ushort
    {
        Execute = 10250,
        Cfg_System_ComAddress = 10251,
    }

    public enum MeasurementControlAddressMapA3300E : ushort
    {
        // 10310 sub demand sync, 10311 demand reset, 10312 max/min reset, 10313 energy reset, 10314 demo mode
        Execute = 10310,
    }

    public enum SystemCommandAddressMapA3300E : ushort
    {
        Reboot = 10320,
    }

    public enum SystemCmdA33xxENAddressMap : ushort
    {
        InitSave = 10330,
    }

    public enum HmiAddressMapA3300E : ushort
    {
        DisplayPage = 10340,
    }

    public enum MeasurementEventAddressMapA3300E : ushort
    {
        Execute = 10350,
        Cfg_OL = 10351,
        Status = 10380,
    }

    public enum EnergyCfgAddressMapA3300E : ushort
    {
        Execute = 10400,
        Calibration_KWHRECA_High = 10401,
    }

    public enum AggregationExecCfgAddressMapA3300E : ushort
    {
        Execute = 11000,
        Cfg_AggregationSource = 11001,
    }

    public enum PhasorAddressMapA3300E : ushort
    {
        // index 226 of the measured data block at 11010
        Voltage_PhaseA_X = 11236,
    }

    public enum HarmonicsAddressMapA3300E : ushort
    {
        Execute = 12000,
        Voltage_PhaseA_1st = 12001,
    }

    public enum WaveformCurrentAddressMapA3300E : ushort
    {
        Execute = 13000,
        // distance between the two waveform blocks (Execute + 396 registers each)
        Increase = 400,
    }

    public enum MaxMinDataAddressMapA3300E : ushort
    {
        Calc_Max_Voltage_LNa = 14000,
        // the non-volatile max/min that StuffMeasNoVol reads from 15000
        Volatile_Max_Voltage_LNa = 15000,
    }

    public enum MeasurementControlB_AddressMapA3300E : ushort
    {
        AM = 19100,
        DemoModeTimeout = 19102,
    }

    public enum EnergyDisplayAddressMapA3300E : ushort
    {
        Execute = 19100,
        Cfg_EnergyDigit = 19101,
    }

    public enum SystemCommandAddressMapA3300ENx : ushort
    {
        Reboot = 65001,
    }

    public enum A33xxSystemCmdType : ushort
    {
        Reboot = 512,
    }
}
