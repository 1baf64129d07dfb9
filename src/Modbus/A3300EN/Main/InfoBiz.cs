using System;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A3300EN.Main
{
    public class StuffMainInfo
    {
        public ushort ProductID { get; set; }

        public uint SerialNumber { get; set; }

        public string VendorName { get; set; }

        public ushort HardwareVersion { get; set; }

        public ushort FirmwareVersion { get; set; }

        public ushort BootloaderVersion { get; set; }

        public ushort MapVersion { get; set; }

        public ushort PcbID1 { get; set; }

        public ushort PcbID2 { get; set; }

        public CtType CtType { get; set; }

        public AccuraType Alias { get; set; }
    }

    public sealed class BizMainInfo : IBizGetterRtu<StuffMainInfo>
    {
        private readonly ModbusRegisterRead _rInfoLWhole;

        public BizMainInfo()
        {
            _rInfoLWhole = new ModbusRegisterRead(10000, 21);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rInfoLWhole.ReadData(client);
        }

        public StuffMainInfo MakeStuff()
        {
            var stuff = new StuffMainInfo();
            stuff.ProductID = _rInfoLWhole.Buffer[0];  // 10000
            stuff.SerialNumber = IDeviceEx.ToUInt32(_rInfoLWhole.Buffer, 1);    // 10001-2
            stuff.VendorName = IDeviceEx.ToStringWithAsciiEncoding(_rInfoLWhole.Buffer, 3, 10);    // 10003-12
            stuff.HardwareVersion = _rInfoLWhole.Buffer[13]; // 10013
            stuff.FirmwareVersion = _rInfoLWhole.Buffer[14]; // 10014
            stuff.MapVersion = _rInfoLWhole.Buffer[15];   // 10015
            stuff.BootloaderVersion = _rInfoLWhole.Buffer[16]; // 10016
            stuff.PcbID1 = _rInfoLWhole.Buffer[17]; // 10017
            stuff.PcbID2 = _rInfoLWhole.Buffer[18];  // 10018
            stuff.CtType = (CtType)_rInfoLWhole.Buffer[19];    // 10019
            switch (_rInfoLWhole.Buffer[20])     // 10020 modelcode
            {
                case 3302:
                    stuff.Alias = AccuraType.A3300EN;
                    break;
                case 3301:
                default:
                    stuff.Alias = AccuraType.A3300E;
                    break;
            }
            return stuff;
        }
    }
}
