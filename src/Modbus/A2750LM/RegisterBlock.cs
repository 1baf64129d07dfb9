using System.Collections.Generic;
using System.Linq;
using System.Text;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A2750LM
{
    /// <summary>
    /// A run of holding registers of the A2750LM read and written whole (0x03 / 0x10). The Biz
    /// classes of this model decode and encode their Stuff from Buffer, one field a register in
    /// the order their setup screens show them.
    /// </summary>
    public abstract class RegisterBlock
    {
        protected readonly ModbusRegister Register;

        protected RegisterBlock(uint address, uint length)
        {
            Register = new ModbusRegister(address, length);
        }

        protected ushort[] Buffer => Register.Buffer;

        public void GetRegistersRead(IModbus client) => Register.ReadData(client);

        public void GetRegistersWrite(IModbus client) => Register.WriteData(client);

        /// <summary>
        /// Writes the registers of the sections asked for; a block of one section is written whole
        /// when its section is among the filters.
        /// </summary>
        public void GetRegistersWriteSamrt(IModbus client, List<SectionType> filters)
        {
            foreach (var range in SectionRanges().Where(f => filters.Contains(f.Key)).Select(f => f.Value))
            {
                var part = Buffer.Skip(range[0]).Take(range[1]).ToArray();
                client.WriteMultipleRegisters(Register.Address + (uint)range[0], (uint)range[1], part);
            }
        }

        /// <summary>
        /// Section -> { offset, count } in Buffer.
        /// </summary>
        protected virtual IEnumerable<KeyValuePair<SectionType, int[]>> SectionRanges()
        {
            yield break;
        }

        /// <summary>
        /// Two ASCII characters a register, high byte first; trailing zeros end the text.
        /// </summary>
        internal static string ToText(ushort[] data, int start, int count)
        {
            var bytes = data.Skip(start).Take(count).SelectMany(f => new[] { (byte)(f >> 8), (byte)(f & 0xff) }).ToArray();
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0', ' ');
        }
    }
}
