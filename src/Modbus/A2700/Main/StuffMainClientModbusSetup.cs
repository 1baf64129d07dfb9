/*
 * Carries two parallel sets of client connection settings, suffixed 1ry and 2ry. Each set has an
 * IP address held as bytes, an enable flag, a server port and two UInt16 addresses. No length is
 * enforced on the address arrays.
 */
using System;
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainClientModbusSetup
    {
        public byte[] IPAddress_1ry { get; set; }
        public EnableState Enable_1ry { get; set; }
        public UInt16 ServerPort_1ry { get; set; }
        public UInt16 DataAddr_1ry { get; set; }
        public UInt16 ControlAddr_1ry { get; set; }
        public byte[] IPAddress_2ry { get; set; }
        public EnableState Enable_2ry { get; set; }
        public UInt16 ServerPort_2ry { get; set; }
        public UInt16 DataAddr_2ry { get; set; }
        public UInt16 ControlAddr_2ry { get; set; }
    }
}
