/*
 * Holds two parallel sets of connection settings, told apart by the _1ry and _2ry suffixes. Each
 * set carries an address as a byte array, an enable state, rack and slot numbers, and a block
 * number with a start address for both data and control.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainClientS7Setup
    {
        public byte[] IPAddress_1ry { get; set; }
        public EnableState Enable_1ry { get; set; }
        public ushort Rack_1ry { get; set; }
        public ushort Slot_1ry { get; set; }
        public ushort DataDB_1ry { get; set; }
        public ushort DataAddr_1ry { get; set; }
        public ushort ControlDB_1ry { get; set; }
        public ushort ControlAddr_1ry { get; set; }

        public byte[] IPAddress_2ry { get; set; }
        public EnableState Enable_2ry { get; set; }
        public ushort Rack_2ry { get; set; }
        public ushort Slot_2ry { get; set; }
        public ushort DataDB_2ry { get; set; }
        public ushort DataAddr_2ry { get; set; }
        public ushort ControlDB_2ry { get; set; }
        public ushort ControlAddr_2ry { get; set; }

    }
}
