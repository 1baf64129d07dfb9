/*
 * Models read and write requests over blocks of 16-bit registers addressed by page and a 1-based
 * address, turning each into big-endian request bytes and parsing the reply. A caller takes the
 * byte counts from GetRequestByteLength and GetResponseByteLength, sends GetRequestData, then
 * passes the reply to SetResponseData, which returns false when the leading error code is nonzero.
 * AlterPage and AlterOffset move a block to another page or address before it is sent again, while
 * Length and Buffer stay as built.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus
{
    public class ModbusMultiblockPair2 : ModbusMultiblockPair
    {
        public ushort[] Buffer { get; set; }

        /// <summary>
        /// Buffer gets one zeroed word for each unit of length, so a length of 4 gives four
        /// entries.
        /// </summary>
        public ModbusMultiblockPair2(uint address, uint length)
            : base(address, length)
        {
            this.Buffer = new ushort[length];
        }
    }

    public sealed class ModbusBlockRead : IModbusBlock
    {
        private static readonly ushort MAX_LENGTH = 1500;    // Firmware側定義値
        
        public ModbusBlockOption Option
        {
            get { return ModbusBlockOption.Read; }
        }

        public uint Page { get; private set; }

        public uint Address { get; private set; }

        public uint Length { get; private set; }

        public ushort[] Buffer { get; set; }

        public ModbusBlockRead(uint baseAddress, uint address, uint length)
        {
            // Length above MAX_LENGTH throws, while a length of zero passes and leaves an empty
            // Buffer.
            if (length > MAX_LENGTH) throw new ArgumentException();
            // The last register, address plus length minus 1, may be at most 0x10000: address
            // 0xFFF0 with length 0x11 ends at 0x10000 and passes, but length 0x12 throws.
            if (length + address - 1 > 0x10000) throw new ArgumentException();

            this.Page = baseAddress;
            this.Address = address;
            this.Length = length;
            this.Buffer = new ushort[length];
        }

        public byte[] GetRequestData()
        {
            // Address is kept 1-based and the 0-based value goes on the wire, so Address 1 is sent
            // as 00 00.
            var addr = Address - 1;     // Modbusは0オリジン

            // Eight bytes, each field high byte first: option, page, address, word count. Page 2,
            // Address 1, Length 10 gives option bytes, 00 02, 00 00, 00 0A.
            var bytes = new byte[8];
            bytes[0] = (byte)(((ushort)this.Option >> 8) & 0xFF);
            bytes[1] = (byte)((ushort)this.Option & 0xFF);
            bytes[2] = (byte)((this.Page >> 8) & 0xFF);
            bytes[3] = (byte)(this.Page & 0xFF);
            bytes[4] = (byte)((addr >> 8) & 0xFF);
            bytes[5] = (byte)(addr & 0xFF);
            bytes[6] = (byte)((this.Length >> 8) & 0xFF);
            bytes[7] = (byte)(this.Length & 0xFF);

            return bytes;
        }

        public bool SetResponseData(byte[] buffer, int offset, int length)
        {
            var errorCode = (ushort)((buffer[offset + 0] << 8) | buffer[offset + 1]);
            // On a nonzero error code the method returns before Buffer is touched, so it keeps its
            // earlier values.
            if (errorCode != 0) return false;

            // The length argument counts reply bytes after the two-byte error code.
            var data = buffer.Skip(offset + 2).Take(length).ToArray();
            for (var i = 0; i < this.Buffer.Length; i++)
            {
                // ElementAtOrDefault yields 0 past the end of the data, so a short reply fills the
                // remaining words with zeros instead of throwing.
                var high = data.ElementAtOrDefault(2 * i + 0);
                var low = data.ElementAtOrDefault(2 * i + 1);
                this.Buffer[i] = (ushort)((high << 8) | low);
            }

            return true;
        }

        public uint GetRequestByteLength()
        {
            // option + page + address + length
            return sizeof(ushort) + sizeof(ushort) + sizeof(ushort) + sizeof(ushort);
        }

        public uint GetResponseByteLength()
        {
            // Error code plus two bytes per word: Length 10 expects 22 bytes.
            return sizeof(ushort) + sizeof(ushort) * this.Length;
        }

        public void AlterPage(ushort page)
        {
            this.Page = page;
        }

        public void AlterOffset(int offset)
        {
            // The signed offset is added to the 1-based Address, so an offset of 5 on Address 1
            // sends 0-based address 5 next time.
            this.Address = (uint)(this.Address + offset);
        }

        public override string ToString()
        {
            var buffer = string.Empty;
            if (this.Buffer != null && this.Buffer.Length > 0)
                buffer = string.Join(", ", this.Buffer);

            return string.Format("ModbusBlockRead, Page = {0}, Addr = {1}, Length = {2}, Buffer = {3}", this.Page, this.Address, this.Length, buffer);
        }
    }

    public sealed class ModbusBlockWrite : IModbusBlock
    {
        private static readonly ushort MAX_LENGTH = 1500;    // Firmware側定義値
        
        public ModbusBlockOption Option
        {
            get { return ModbusBlockOption.Write; }
        }

        public uint Page { get; private set; }

        public uint Address { get; private set; }

        public uint Length { get; private set; }

        public ushort[] Buffer { get; set; }

        public ModbusBlockWrite(uint baseAddress, uint address, uint length)
        {
            if (length > MAX_LENGTH) throw new ArgumentException();
            if (length + address - 1 > 0x10000) throw new ArgumentException();

            this.Page = baseAddress;
            this.Address = address;
            this.Length = length;
            this.Buffer = new ushort[length];
        }

        /// <summary>
        /// One register holding value, as the unlock sequences write their keys.
        /// </summary>
        public ModbusBlockWrite(uint baseAddress, uint address, ushort value)
            : this(baseAddress, address, new ushort[] { value })
        {
        }

        /// <summary>
        /// The caller's array is stored as Buffer itself, and Length is taken from its size.
        /// </summary>
        public ModbusBlockWrite(uint page, uint addr, ushort[] buffer)
        {
            if (buffer == null || buffer.Length == 0) throw new ArgumentException();
            if (buffer.Length > MAX_LENGTH) throw new ArgumentException();
            if (buffer.Length + addr - 1 > 0x10000) throw new ArgumentException();

            this.Page = page;
            this.Address = addr;
            this.Length = (uint)buffer.Length;
            this.Buffer = buffer;
        }

        /// <summary>
        /// The length argument must equal buffer.Length.
        /// </summary>
        public ModbusBlockWrite(uint page, uint addr, uint length, ushort[] buffer)
        {
            if (buffer == null || buffer.Length == 0) throw new ArgumentException();
            if (buffer.Length > MAX_LENGTH) throw new ArgumentException();
            // Unlike the other constructors, this one requires addr plus buffer.Length to be at
            // most 0xFFFF: addr 0xFFF0 with 15 words passes, 16 words throws.
            if (buffer.Length + addr > 0xFFFF) throw new ArgumentException();
            if (buffer.Length != length) throw new ArgumentException();

            this.Page = page;
            this.Address = addr;
            this.Length = (uint)buffer.Length;
            this.Buffer = buffer;
        }

        public byte[] GetRequestData()
        {
            var addr = Address - 1;     // Modbusは0オリジン
            var header = new byte[8];
            header[0] = (byte)(((ushort)this.Option >> 8) & 0xFF);
            header[1] = (byte)((ushort)this.Option & 0xFF);
            header[2] = (byte)((this.Page >> 8) & 0xFF);
            header[3] = (byte)(this.Page & 0xFF);
            header[4] = (byte)((addr >> 8) & 0xFF);
            header[5] = (byte)(addr & 0xFF);
            header[6] = (byte)((this.Length >> 8) & 0xFF);
            header[7] = (byte)(this.Length & 0xFF);

            // Each word is appended high byte first, so Buffer {0x1234} adds 12 34 after the
            // eight-byte header, matching GetRequestByteLength.
            var body = Buffer.SelectMany(v => new byte[] { (byte)((v >> 8) & 0xFF), (byte)(v & 0xFF) }).ToArray();

            return header.Concat(body).ToArray();
        }

        public bool SetResponseData(byte[] buffer, int offset, int length)
        {
            var errorCode = (ushort)((buffer[offset + 0] << 8) | buffer[offset + 1]);
            // The reply carries only the error code, and the write counts as done only when both
            // bytes are zero.
            return (errorCode == 0);
        }

        public uint GetRequestByteLength()
        {
            // option + page + address + length + data
            return sizeof(ushort) + sizeof(ushort) + sizeof(ushort) + sizeof(ushort) + (sizeof(ushort) * Length);
        }

        public uint GetResponseByteLength()
        {
            // error code
            return sizeof(ushort);
        }

        public void AlterPage(ushort page)
        {
            this.Page = page;
        }

        public void AlterOffset(int offset)
        {
            this.Address = (uint)(this.Address + offset);
        }

        public override string ToString()
        {
            var buffer = string.Empty;
            if (this.Buffer != null && this.Buffer.Length > 0)
                buffer = string.Join(", ", this.Buffer);

            return string.Format("ModbusBlockWrite, Page = {0}, Addr = {1}, Length = {2}, Buffer = {3}", this.Page, this.Address, this.Length, buffer);
        }
    }
}
