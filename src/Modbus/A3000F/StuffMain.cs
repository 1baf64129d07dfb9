using System;

namespace LanvoNix.Modbus.A3000F
{
    public class StuffMainEnergyLevelSetup
    {
        public int KWhRecA { get; set; }
        public int KWhRecB { get; set; }
        public int KWhRecC { get; set; }
        public int KWhDelA { get; set; }
        public int KWhDelB { get; set; }
        public int KWhDelC { get; set; }
        public int KVARhPositiveA { get; set; }
        public int KVARhPositiveB { get; set; }
        public int KVARhPositiveC { get; set; }
        public int KVARhNegativeA { get; set; }
        public int KVARhNegativeB { get; set; }
        public int KVARhNegativeC { get; set; }
        public int KVAhRecA { get; set; }
        public int KVAhRecB { get; set; }
        public int KVAhRecC { get; set; }
    }

    public class StuffMainInfo
    {
        public UInt16 ProductID { get; set; }
        public String SerialNumber { get; set; }
        public String VendorName { get; set; }
        public UInt16 HardwareVersion { get; set; }
        public UInt16 FirmwareVersion { get; set; }
        public UInt16 MapVersion { get; set; }
        public UInt16 BootloaderVersion { get; set; }
        public UInt16 PcbID1 { get; set; }
        public UInt16 PcbID2 { get; set; }
        public CtType CtType { get; set; }
        public UInt16 PcbVersion { get; set; }
    }

    public class StuffMainControlSetup
    {
        public DemoModeA3000Type DemoMode { get; set; }
        public UInt32 DemoModeTimeout { get; set; }
    }

    public class StuffMainSerialSetup
    {
        public UInt16 DeviceAddr { get; set; }
        public BaudRate BaudRate { get; set; }
        public UserParity Parity { get; set; }
        public UserStopBits StopBits { get; set; }
    }

    public static class StuffMainSerialSetupEx
    {
        public static string ToDisplayString(this BaudRate it)
        {
            switch (it)
            {
                case BaudRate._1200: return "1200 bps";
                case BaudRate._2400: return "2400 bps";
                case BaudRate._4800: return "4800 bps";
                case BaudRate._9600: return "9600 bps";
                case BaudRate._19200: return "19200 bps";
                case BaudRate._38400: return "38400 bps";
                case BaudRate._57600: return "57600 bps";
                case BaudRate._115200: return "115200 bps";
            }
            return $"'{it}'";
        }
    }

    public class StuffMainUserInterfaceSetup
    {
        public UInt16 SetupExitTimeout { get; set; }
        public EnergyDisplayType EnergyDisplayType { get; set; }
        public UInt16 FndBrightness { get; set; }
        public UInt16 LedBrightness { get; set; }
        public OnOffState MaxMinMode { get; set; }
        public UInt16 MaxMinTimeout { get; set; }
    }

    public static class StuffMainUserInterfaceSetupEx
    {
        public static string ToDisplayString(this EnergyDisplayType it)
        {
            switch (it)
            {
                case EnergyDisplayType.KWhReceived: return "kWh Received";
                case EnergyDisplayType.KWhDelivered: return "kWh Delivered";
                case EnergyDisplayType.KWhSum: return "kWh Sum";
                case EnergyDisplayType.KWhNet: return "kWh Net";
            }
            return $"'{it}'";
        }
    }
}
