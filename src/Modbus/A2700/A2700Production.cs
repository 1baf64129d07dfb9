/*
 * Reads and writes the factory identity data held in Modbus registers: product codes, serial
 * numbers, PCB versions and module types for the main unit, its LCG1 and LCG2 records and each
 * connected subunit. Several records share one register window. Writing an index or SubunitID into
 * the window's first register selects which record the next read returns, and a write that carries
 * that ID in register 0 updates that record. The getters therefore queue a selecting write before
 * each read, send every block in one ReadWriteExpandedMultiblockRegisters call, and parse the
 * buffers afterwards. The setters encode each product code into one register and each serial
 * number as high word then low word.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus.A2700
{
    public sealed class A2700Production : A2700Core
    {
        /// <summary>
        /// Every register access in this class goes through the _client field, which the base class
        /// declares and this constructor fills.
        /// </summary>
        public A2700Production(IModbus iModbus)
        {
            _client = iModbus;
        }
        /// <summary>
        /// Lets a ModbusTcpClient be used where an A2700Production is expected; a null client gives
        /// null instead of a wrapper around null.
        /// </summary>
        public static implicit operator A2700Production(ModbusTcpClient device) { return device == null ? null : new A2700Production(device); }
        /// <summary>
        /// Acts only when register 5102 currently reads 1. It then writes three fixed values and
        /// finally 1 back, as four separate requests in this order. Any other current value leaves
        /// the register untouched.
        /// </summary>
        internal void UnlockCalibration()
        {
            ushort addr = 5102, val;
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(addr, 1, buffer);
            val = buffer[0];
            if (val == 1)
            {
                _client.WriteSingleRegister(addr, 0x23FF);
                _client.WriteSingleRegister(addr, 0x1234);
                _client.WriteSingleRegister(addr, 0x232A);
                _client.WriteSingleRegister(addr, 1);
            }
        }
        /// <summary>
        /// Writes 0xFF to the register that UnlockCalibration checks, without reading it first.
        /// </summary>
        internal void LockCalibration()
        {
            ushort addr = 5102, val = 0xFF;
            _client.WriteSingleRegister(addr, val);
        }
        public StuffMainSerialNumberSetup GetMainSerialNumberSetup()
        {
            // Eight registers hold two records: the M record in registers 0–2 and the D record in
            // registers 5–7. Registers 3 and 4 are read but not parsed.
            ushort addr1 = 51001, size1 = 8;
            ModbusBlockRead bs1 = new ModbusBlockRead(PAGE_SYSTEM, addr1, size1);
            ushort addr2 = 51026, size2 = 5;
            // Writing 1 to 51026 selects the LCG1 record and writing 2 selects LCG2. Each
            // selecting write sits directly before the five-register read it applies to, so bs2
            // and bs3 return different records from the same address.
            ModbusBlockWrite bw2 = new ModbusBlockWrite(PAGE_SYSTEM, addr2, 1, new ushort[] { 1 });
            ModbusBlockRead bs2 = new ModbusBlockRead(PAGE_SYSTEM, addr2, size2);
            ModbusBlockWrite bw3 = new ModbusBlockWrite(PAGE_SYSTEM, addr2, 1, new ushort[] { 2 });
            ModbusBlockRead bs3 = new ModbusBlockRead(PAGE_SYSTEM, addr2, size2);
            IModbusBlock[] bs =
            {
                bs1,
                bw2, bs2,
                bw3, bs3
            };
            _client.ReadWriteExpandedMultiblockRegisters(bs);
            StuffMainSerialNumberSetup f = new StuffMainSerialNumberSetup();
            // A product code is one register decoded as ASCII with '\0' passed as the trim set. A
            // serial number spans two registers starting at the given index.
            f.ProductCodeM = IDeviceEx.ToStringWithAsciiEncoding(bs1.Buffer, 0, 1, new char[] { '\0' });
            f.SerialNumberM = IDeviceEx.ToUInt32(bs1.Buffer, 1);
            f.ProductCodeD = IDeviceEx.ToStringWithAsciiEncoding(bs1.Buffer, 5, 1, new char[] { '\0' });
            f.SerialNumberD = IDeviceEx.ToUInt32(bs1.Buffer, 6);
            // In a five-register record, register 0 is the selector, register 1 the product code,
            // registers 2–3 the serial number and register 4 the PCB version, so parsing starts at
            // index 1.
            f.ProductCodeLCG1 = IDeviceEx.ToStringWithAsciiEncoding(bs2.Buffer, 1, 1, new char[] { '\0' });
            f.SerialNumberLCG1 = IDeviceEx.ToUInt32(bs2.Buffer, 2);
            f.PcbVersionLCG1 = bs2.Buffer[4];
            f.ProductCodeLCG2 = IDeviceEx.ToStringWithAsciiEncoding(bs3.Buffer, 1, 1, new char[] { '\0' });
            f.SerialNumberLCG2 = IDeviceEx.ToUInt32(bs3.Buffer, 2);
            f.PcbVersionLCG2 = bs3.Buffer[4];
            return f;
        }
        /// <summary>
        /// Every product code in r must be non-null, because Split is called on each one. The M/D
        /// block is written whole, and each LCG block carries its own selector.
        /// </summary>
        public void SetMainSerialNumberSetup(StuffMainSerialNumberSetup r)
        {
            ushort addr1 = 51001, size1 = 8;
            // Keeps the first non-empty '\0'-separated piece of the code, or an empty string if
            // there is none.
            string s1 = r.ProductCodeM.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
            // Pads with zeros, keeps two bytes and swaps each byte pair. For "AB", bytes 41 42
            // become 42 41, and BlockCopy on a little-endian host turns that into the register
            // 0x4142, with the first character in the high byte. "A" gives 0x4100, "" gives 0, and
            // "ABC" is cut to "AB".
            byte[] bytes1 = Encoding.ASCII.GetBytes(s1).Concat(Enumerable.Repeat((byte)0, 2)).Take(2).Select((value, index) => new { value, index }).OrderBy(f => f.index / 2).ThenByDescending(f => f.index % 2).Select(f => f.value).ToArray();
            string s2 = r.ProductCodeD.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
            byte[] bytes2 = Encoding.ASCII.GetBytes(s2).Concat(Enumerable.Repeat((byte)0, 2)).Take(2).Select((value, index) => new { value, index }).OrderBy(f => f.index / 2).ThenByDescending(f => f.index % 2).Select(f => f.value).ToArray();
            ushort[] buffer1 = new ushort[size1];
            Buffer.BlockCopy(bytes1, 0, buffer1, 0, 2);
            // Byte offset 10 is register 5, where the D code sits. Registers 3 and 4 are never
            // set, so the block writes them as zero.
            Buffer.BlockCopy(bytes2, 0, buffer1, 10, 2);
            // The serial number goes high word first: 0x00012345 gives buffer1[1] = 0x0001 and
            // buffer1[2] = 0x2345.
            buffer1[1] = (ushort)(r.SerialNumberM >> 16);
            buffer1[2] = (ushort)(r.SerialNumberM);
            buffer1[6] = (ushort)(r.SerialNumberD >> 16);
            buffer1[7] = (ushort)(r.SerialNumberD);
            ModbusBlockWrite bw1 = new ModbusBlockWrite(PAGE_SYSTEM, addr1, size1, buffer1);
            ushort addr2 = 51026, size2 = 5;
            string s3 = r.ProductCodeLCG1.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
            byte[] bytes3 = Encoding.ASCII.GetBytes(s3).Concat(Enumerable.Repeat((byte)0, 2)).Take(2).Select((value, index) => new { value, index }).OrderBy(f => f.index / 2).ThenByDescending(f => f.index % 2).Select(f => f.value).ToArray();
            ushort[] buffer2 = new ushort[size2];
            // Register 0 selects LCG1 in the same write that carries its data. Byte offset 2
            // places the product code in register 1.
            buffer2[0] = 1;
            Buffer.BlockCopy(bytes3, 0, buffer2, 2, 2);
            buffer2[2] = (ushort)(r.SerialNumberLCG1 >> 16);
            buffer2[3] = (ushort)(r.SerialNumberLCG1);
            buffer2[4] = r.PcbVersionLCG1;
            ModbusBlockWrite bw2 = new ModbusBlockWrite(PAGE_SYSTEM, addr2, size2, buffer2);
            string s4 = r.ProductCodeLCG2.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
            byte[] bytes4 = Encoding.ASCII.GetBytes(s4).Concat(Enumerable.Repeat((byte)0, 2)).Take(2).Select((value, index) => new { value, index }).OrderBy(f => f.index / 2).ThenByDescending(f => f.index % 2).Select(f => f.value).ToArray();
            ushort[] buffer3 = new ushort[size2];
            buffer3[0] = 2;
            Buffer.BlockCopy(bytes4, 0, buffer3, 2, 2);
            buffer3[2] = (ushort)(r.SerialNumberLCG2 >> 16);
            buffer3[3] = (ushort)(r.SerialNumberLCG2);
            buffer3[4] = r.PcbVersionLCG2;

            ModbusBlockWrite bw3 = new ModbusBlockWrite(PAGE_SYSTEM, addr2, size2, buffer3);
            IModbusBlock[] bs =
            {
                bw1,
                bw2, bw3,
            };
            _client.ReadWriteExpandedMultiblockRegisters(bs);
        }
        public List<StuffUnitSerialNumberSetupPD> GetUnitSerialNumberSetupPDList()
        {
            ushort addrPC = 51011, sizePC = 5;
            ushort addrDC = 51016, sizeDC = 5;

            var sl = GetUnitPListConnected();

            // Each connected subunit gets two module-type reads and two select-then-read pairs,
            // one on window 51011 and one on 51016.
            var blks = sl.Select(f => new
            {
                Info = f,
                BlkModuleTypePC = new ModbusBlockRead(PAGE_OFFICIAL, 10014u + 700u * (f.SubunitID - 1u), 1),
                BlkModuleTypeDC = new ModbusBlockRead(PAGE_OFFICIAL, 10038u + 700u * (f.SubunitID - 1u), 1),
                BlkWritePC = new ModbusBlockWrite(PAGE_SYSTEM, addrPC, 1, new ushort[] { f.SubunitID }),
                BlkReadPC = new ModbusBlockRead(PAGE_SYSTEM, addrPC, sizePC),
                BlkWriteDC = new ModbusBlockWrite(PAGE_SYSTEM, addrDC, 1, new ushort[] { f.SubunitID }),
                BlkReadDC = new ModbusBlockRead(PAGE_SYSTEM, addrDC, sizeDC),
            }).ToList();

            // Flattens six blocks per subunit into one request. Each write stays directly before
            // its matching read, so one subunit's selection is never read by another subunit's
            // block.
            IModbusBlock[] bs = blks.SelectMany(f => new IModbusBlock[]
            {
                f.BlkModuleTypePC,
                f.BlkModuleTypeDC,
                f.BlkWritePC, f.BlkReadPC,
                f.BlkWriteDC, f.BlkReadDC,
            }).ToArray();

            _client.ReadWriteExpandedMultiblockRegisters(bs);

            var result = blks.Select(f =>
            {
                StuffUnitSerialNumberSetupPD r = new StuffUnitSerialNumberSetupPD();

                r.SubunitID = f.Info.SubunitID;
                // The raw register value is cast straight to the enum, so a number with no named
                // member is kept as is.
                r.ModuleTypeP = (ModuleTypeP)f.BlkModuleTypePC.Buffer[0];
                r.ProductCodeP = IDeviceEx.ToStringWithAsciiEncoding(f.BlkReadPC.Buffer, 1, 1, new char[] { '\0' });
                r.SerialNumberP = IDeviceEx.ToUInt32(f.BlkReadPC.Buffer, 2);
                r.PcbVersionP = f.BlkReadPC.Buffer[4];

                r.ModuleTypePD = (ModuleTypeD)f.BlkModuleTypeDC.Buffer[0];
                r.ProductCodePD = IDeviceEx.ToStringWithAsciiEncoding(f.BlkReadDC.Buffer, 1, 1, new char[] { '\0' });
                r.SerialNumberPD = IDeviceEx.ToUInt32(f.BlkReadDC.Buffer, 2);
                r.PcbVersionPD = f.BlkReadDC.Buffer[4];

                return r;
            }).ToList();

            return result;
        }

        /// <summary>
        /// Builds, for each entry, one five-register write per window, with the SubunitID in
        /// register 0. That ID selects the subunit in the same request that stores its product
        /// code, serial number and PCB version. Nothing is read back.
        /// </summary>
        public void SetUnitSerialNumberSetupListPD(List<StuffUnitSerialNumberSetupPD> sl)
        {
            ushort addrPC = 51011, sizePC = 5;
            ushort addrDC = 51016, sizeDC = 5;
            var blks = sl.Select(r =>
            {
                string s1 = r.ProductCodeP.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
                byte[] bytes1 = Encoding.ASCII.GetBytes(s1).Concat(Enumerable.Repeat((byte)0, 2)).Take(2).Select((value, index) => new { value, index }).OrderBy(f => f.index / 2).ThenByDescending(f => f.index % 2).Select(f => f.value).ToArray();
                ushort[] buffer1 = new ushort[sizePC];
                buffer1[0] = r.SubunitID;
                // Byte offset 2 is register 1; the swapped code bytes land there just as in
                // SetMainSerialNumberSetup.
                Buffer.BlockCopy(bytes1, 0, buffer1, 2, 2);
                buffer1[2] = (ushort)(r.SerialNumberP >> 16);
                buffer1[3] = (ushort)(r.SerialNumberP);
                buffer1[4] = r.PcbVersionP;

                string s2 = r.ProductCodePD.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
                byte[] bytes2 = Encoding.ASCII.GetBytes(s2).Concat(Enumerable.Repeat((byte)0, 2)).Take(2).Select((value, index) => new { value, index }).OrderBy(f => f.index / 2).ThenByDescending(f => f.index % 2).Select(f => f.value).ToArray();
                ushort[] buffer2 = new ushort[sizeDC];
                buffer2[0] = r.SubunitID;
                Buffer.BlockCopy(bytes2, 0, buffer2, 2, 2);
                buffer2[2] = (ushort)(r.SerialNumberPD >> 16);
                buffer2[3] = (ushort)(r.SerialNumberPD);
                buffer2[4] = r.PcbVersionPD;
                return new
                {
                    Data = r,
                    BlkWritePC = new ModbusBlockWrite(PAGE_SYSTEM, addrPC, sizePC, buffer1),
                    BlkWriteDC = new ModbusBlockWrite(PAGE_SYSTEM, addrDC, sizeDC, buffer2),
                };
            }).ToList();

            IModbusBlock[] bs = blks.SelectMany(f => new IModbusBlock[]
            {
                f.BlkWritePC,
                f.BlkWriteDC,
            }).ToArray();

            _client.ReadWriteExpandedMultiblockRegisters(bs);
        }

        /// <summary>
        /// The same select-then-read pattern as the PD list, with one window at 51021 and module
        /// types at 10086 plus 700 per subunit after the first. For example, SubunitID 2 reads
        /// 10786.
        /// </summary>
        public List<StuffUnitSerialNumberSetupLC> GetUnitSerialNumberSetupLCList()
        {
            ushort addr = 51021, size = 5;

            var sl = GetUnitLCListConnected();

            var blks = sl.Select(f => new
            {
                Info = f,
                BlkModuleType = new ModbusBlockRead(PAGE_OFFICIAL, 10086u + 700u * (f.SubunitID - 1u), 1),
                BlkSetID = new ModbusBlockWrite(PAGE_SYSTEM, addr, 1, new ushort[] { f.SubunitID }),
                BlkRead = new ModbusBlockRead(PAGE_SYSTEM, addr, size)
            }).ToList();

            IModbusBlock[] bs = blks.SelectMany(f => new IModbusBlock[]
            {
                f.BlkModuleType,
                f.BlkSetID, f.BlkRead
            }).ToArray();

            _client.ReadWriteExpandedMultiblockRegisters(bs);

            var result = blks.Select(f =>
            {
                StuffUnitSerialNumberSetupLC r = new StuffUnitSerialNumberSetupLC();

                r.SubunitID = f.Info.SubunitID;
                r.ModuleType = (ModuleTypeLC)f.BlkModuleType.Buffer[0];
                r.ProductCode = IDeviceEx.ToStringWithAsciiEncoding(f.BlkRead.Buffer, 1, 1, new char[] { '\0' });
                r.SerialNumber = IDeviceEx.ToUInt32(f.BlkRead.Buffer, 2);
                r.PcbVersion = f.BlkRead.Buffer[4];

                return r;
            }).ToList();

            return result;
        }

        /// <summary>
        /// One five-register write per entry, with the SubunitID in register 0 selecting the
        /// subunit. Every ProductCode must be non-null.
        /// </summary>
        public void SetUnitSerialNumberSetupLCList(List<StuffUnitSerialNumberSetupLC> sl)
        {
            ushort addr = 51021, size = 5;
            var blks = sl.Select(r =>
            {
                string s1 = r.ProductCode.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
                byte[] bytes1 = Encoding.ASCII.GetBytes(s1).Concat(Enumerable.Repeat((byte)0, 2)).Take(2).Select((value, index) => new { value, index }).OrderBy(f => f.index / 2).ThenByDescending(f => f.index % 2).Select(f => f.value).ToArray();
                ushort[] buffer1 = new ushort[size];
                buffer1[0] = r.SubunitID;
                Buffer.BlockCopy(bytes1, 0, buffer1, 2, 2);
                buffer1[2] = (ushort)(r.SerialNumber >> 16);
                buffer1[3] = (ushort)(r.SerialNumber);
                buffer1[4] = r.PcbVersion;

                return new
                {
                    Data = r,
                    BlkWrite = new ModbusBlockWrite(PAGE_SYSTEM, addr, size, buffer1)
                };
            }).ToList();
            _client.ReadWriteExpandedMultiblockRegisters(blks.Select(f => f.BlkWrite).ToArray());
        }

        /// <summary>
        /// Makes no register access of its own. It keeps the connected D subunits whose type is
        /// A2750DCH and copies their DCH module type.
        /// </summary>
        public List<StuffUnitTypeSetupDCH> GetUnitTypeSetupDCHList()
        {
            var sl = GetUnitDListConnected();
            return sl.Where(f => f.ModuleTypeD == ModuleTypeD.A2750DCH).Select(f => new StuffUnitTypeSetupDCH
            {
                SubunitID = f.SubunitID,
                ModuleType = f.ModuleTypeDCH
            }).ToList();
        }
        public void SetUnitTypeSetupDCHList(List<StuffUnitTypeSetupDCH> sl)
        {
            // Each entry becomes one two-register write at 51036: the SubunitID first, then the
            // module type as its numeric value. All entries are sent in a single call.
            IModbusBlock[] bs = sl.Select(f => new ModbusBlockWrite(PAGE_SYSTEM, 51036, 2, new ushort[] { f.SubunitID, (ushort)f.ModuleType })).ToArray();
            _client.ReadWriteExpandedMultiblockRegisters(bs);
        }
    }
}
