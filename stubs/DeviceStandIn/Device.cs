// Stand-in for a power meter's Modbus register map: per unit id, 65536 holding registers for
// each page (page 0 is what the plain function codes reach; the expanded function 0x68 names a
// page per block), the blocks that a selecting register picks (one copy per value it holds) and
// 65536 coils. Every answer comes from this memory: what the image file set at power-up, or what
// a client wrote since. Addresses in the image file are numbered as the program's code numbers
// them (from 1); on the wire the client sends that number less one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
    public sealed class Device
    {
        // Memory of a unit id without an image section of its own.
        const int AnyUnit = -1;

        public const byte ExpandedMultiblock = 0x68;
        const ushort OptionRead = 0xC3C3;
        const ushort OptionWrite = 0x3C3C;
        const int MaxBlockLength = 1500;

        readonly Dictionary<long, ushort[]> _registers = new Dictionary<long, ushort[]>();
        // Per unit and page: selecting register (from 0) -> the block after it, one copy per value.
        readonly Dictionary<long, Dictionary<int, Selected>> _selected = new Dictionary<long, Dictionary<int, Selected>>();
        readonly Dictionary<int, bool[]> _coils = new Dictionary<int, bool[]>();
        // Per unit, page and register: registers that keep their value when written ([keep]), and
        // the registers that a write steps and by how much ([step]).
        readonly HashSet<long> _kept = new HashSet<long>();
        readonly Dictionary<long, List<KeyValuePair<int, int>>> _steps = new Dictionary<long, List<KeyValuePair<int, int>>>();
        readonly HashSet<int> _units = new HashSet<int>();
        readonly object _sync = new object();

        /// <summary>Units that answer: those with an image section, or every unit when the image
        /// has lines outside any [unit N] section (or no sections at all).</summary>
        public bool Answers(byte unit) => _units.Contains(AnyUnit) || _units.Contains(unit);

        int Unit(byte unit) => _units.Contains(unit) ? unit : AnyUnit;

        static long Key(int unit, int page) => ((long)unit << 16) | (uint)page;

        static long Key(int unit, int page, int address) => (Key(unit, page) << 16) | (uint)address;

        ushort[] Registers(int unit, int page)
        {
            if (!_registers.TryGetValue(Key(unit, page), out var memory))
                _registers[Key(unit, page)] = memory = new ushort[0x10000];
            return memory;
        }

        /// <summary>The Length registers after a selecting register, kept once per value it holds
        /// (as a meter keeps one setup per unit, module or record it selects); a new one reads 0.</summary>
        sealed class Selected
        {
            public readonly int Length;
            readonly Dictionary<ushort, ushort[]> _copies = new Dictionary<ushort, ushort[]>();

            public Selected(int length) { Length = length; }

            public ushort[] Copy(ushort value)
            {
                if (!_copies.TryGetValue(value, out var copy))
                    _copies[value] = copy = new ushort[Length];
                return copy;
            }
        }

        Selected Select(int unit, int page, int address, int length)
        {
            if (!_selected.TryGetValue(Key(unit, page), out var blocks))
                _selected[Key(unit, page)] = blocks = new Dictionary<int, Selected>();
            if (!blocks.TryGetValue(address, out var block))
                blocks[address] = block = new Selected(length);
            if (block.Length != length) throw new FormatException("another length for the block selected by " + (address + 1));
            return block;
        }

        /// <summary>
        /// The register at address (from 0) of a unit's page: in a selected block, that of the copy
        /// for the value its selecting register holds now; else the page's own.
        /// </summary>
        ref ushort Register(int unit, int page, int address)
        {
            var memory = Registers(unit, page);
            if (_selected.TryGetValue(Key(unit, page), out var blocks))
                foreach (var block in blocks)
                    if (address > block.Key && address <= block.Key + block.Value.Length)
                        return ref block.Value.Copy(memory[block.Key])[address - block.Key - 1];
            return ref memory[address];
        }

        /// <summary>
        /// A client's write of one register (from 0): a kept register answers the write and keeps
        /// its value; then each register that the written one steps moves by its step, within
        /// 0..65535.
        /// </summary>
        void Write(int unit, int page, int address, ushort value)
        {
            if (!_kept.Contains(Key(unit, page, address))) Register(unit, page, address) = value;
            if (_steps.TryGetValue(Key(unit, page, address), out var steps))
                foreach (var step in steps)
                {
                    ref var register = ref Register(unit, page, step.Key);
                    register = (ushort)Math.Max(0, Math.Min(0xFFFF, register + step.Value));
                }
        }

        bool[] Coils(int unit)
        {
            if (!_coils.TryGetValue(unit, out var memory))
                _coils[unit] = memory = new bool[0x10000];
            return memory;
        }

        #region Image

        /// <summary>
        /// Lines: "address value [value ...]" sets consecutive registers (or coils) from address on;
        /// "#" starts a comment; "[unit N]" starts the lines of unit id N, "[page N]" those of an
        /// expanded page (0 again after each [unit N]), "[coils]" those of the unit's coils.
        /// "[select A N V]": the N registers after register A (of the unit and page in force) are
        /// kept one copy per value of register A, so a client that writes a unit, module or record
        /// number to A and then reads or writes the block reaches that one's copy; the lines that
        /// follow (addresses inside the block only) fill the copy for value V. Each [select] of one
        /// register gives the same N; a copy no line fills reads 0. Plain lines after a [select]
        /// section need a [page N] or [unit N] line before them.
        /// A value is 0..65535, -32768..-1, 0xHHHH, a float "1.5f" (two registers, high word first),
        /// a 32-bit number "70000L" (two registers, high word first) or "text" in quotes (two ASCII
        /// characters per register, high byte first, NUL-padded).
        /// "[keep A N]": the N registers from A keep their value when a client writes them (the
        /// program writes a request there and reads back what the device answers in its place).
        /// "[step W R K]": each write to register W adds K to register R, within 0..65535 (as an
        /// acknowledgement moves a device's page on). Both act on the unit and page in force and
        /// leave the section as it is.
        /// </summary>
        public void LoadImage(string path)
        {
            var unit = AnyUnit;
            var page = 0;
            var coils = false;
            Selected selected = null;
            int selectAddress = 0, selectValue = 0;
            var lineNo = 0;
            var anyLine = false;
            foreach (var raw in File.ReadAllLines(path))
            {
                lineNo++;
                var line = StripComment(raw).Trim();
                if (line.Length == 0) continue;
                try
                {
                    if (line.StartsWith("["))
                    {
                        var words = line.Trim('[', ']').Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        switch (words[0].ToLowerInvariant())
                        {
                            case "unit": unit = ParseInt(words[1]); page = 0; coils = false; selected = null; _units.Add(unit); break;
                            case "page": page = ParseInt(words[1]); coils = false; selected = null; break;
                            case "coils": coils = true; selected = null; break;
                            case "select":
                                selectAddress = ParseInt(words[1]) - 1;
                                selected = Select(unit, page, selectAddress, ParseInt(words[2]));
                                selectValue = ParseInt(words[3]);
                                coils = false;
                                break;
                            case "keep":
                                for (var i = 0; i < ParseInt(words[2]); i++) _kept.Add(Key(unit, page, ParseInt(words[1]) - 1 + i));
                                break;
                            case "step":
                                var written = Key(unit, page, ParseInt(words[1]) - 1);
                                if (!_steps.ContainsKey(written)) _steps[written] = new List<KeyValuePair<int, int>>();
                                _steps[written].Add(new KeyValuePair<int, int>(ParseInt(words[2]) - 1, ParseInt(words[3])));
                                break;
                            default: throw new FormatException("unknown section " + line);
                        }
                        continue;
                    }
                    var tokens = Tokenize(line);
                    var address = ParseInt(tokens[0]) - 1;
                    var values = tokens.Skip(1).SelectMany(ParseValue).ToArray();
                    if (address < 0 || address + values.Length > 0x10000) throw new FormatException("address out of range");
                    if (unit == AnyUnit) anyLine = true;
                    if (coils)
                        for (var i = 0; i < values.Length; i++) Coils(unit)[address + i] = values[i] != 0;
                    else if (selected != null)
                    {
                        if (address <= selectAddress || address + values.Length > selectAddress + 1 + selected.Length)
                            throw new FormatException("address outside the block selected by " + (selectAddress + 1));
                        Array.Copy(values, 0, selected.Copy((ushort)selectValue), address - selectAddress - 1, values.Length);
                    }
                    else
                        Array.Copy(values, 0, Registers(unit, page), address, values.Length);
                }
                catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
                {
                    throw new FormatException(string.Format("{0}:{1}: {2}", path, lineNo, e.Message), e);
                }
            }
            if (anyLine || _units.Count == 0) _units.Add(AnyUnit);
        }

        static string StripComment(string line)
        {
            var quoted = false;
            for (var i = 0; i < line.Length; i++)
            {
                if (line[i] == '"') quoted = !quoted;
                else if (line[i] == '#' && !quoted) return line.Substring(0, i);
            }
            return line;
        }

        static List<string> Tokenize(string line)
        {
            var tokens = new List<string>();
            var i = 0;
            while (i < line.Length)
            {
                if (char.IsWhiteSpace(line[i])) { i++; continue; }
                var start = i;
                if (line[i] == '"')
                {
                    i = line.IndexOf('"', i + 1);
                    if (i < 0) throw new FormatException("unclosed quote");
                    i++;
                }
                else
                    while (i < line.Length && !char.IsWhiteSpace(line[i])) i++;
                tokens.Add(line.Substring(start, i - start));
            }
            return tokens;
        }

        static int ParseInt(string s)
        {
            return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : int.Parse(s, CultureInfo.InvariantCulture);
        }

        static IEnumerable<ushort> ParseValue(string s)
        {
            if (s.StartsWith("\""))
            {
                var bytes = Encoding.ASCII.GetBytes(s.Substring(1, s.Length - 2));
                for (var i = 0; i < bytes.Length; i += 2)
                    yield return (ushort)((bytes[i] << 8) | (i + 1 < bytes.Length ? bytes[i + 1] : 0));
                yield break;
            }
            if (s.EndsWith("f", StringComparison.OrdinalIgnoreCase) && !s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                var bits = (uint)BitConverter.ToInt32(BitConverter.GetBytes(float.Parse(s.TrimEnd('f', 'F'), CultureInfo.InvariantCulture)), 0);
                yield return (ushort)(bits >> 16);
                yield return (ushort)bits;
                yield break;
            }
            if (s.EndsWith("L", StringComparison.OrdinalIgnoreCase))
            {
                var number = (uint)long.Parse(s.TrimEnd('l', 'L'), CultureInfo.InvariantCulture);
                yield return (ushort)(number >> 16);
                yield return (ushort)number;
                yield break;
            }
            var value = ParseInt(s);
            if (value < short.MinValue || value > ushort.MaxValue) throw new OverflowException("value out of range: " + s);
            yield return (ushort)value;
        }

        #endregion

        #region Requests

        /// <summary>
        /// Carries out one request PDU (function code first) for a unit and returns the response PDU,
        /// a Modbus exception response where the function or address is illegal.
        /// </summary>
        public byte[] Handle(byte unit, byte[] pdu)
        {
            lock (_sync)
            {
                var function = pdu[0];
                try
                {
                    switch (function)
                    {
                        case 0x01: return ReadCoils(unit, pdu);
                        case 0x03: return ReadHolding(unit, pdu);
                        case 0x05: return WriteSingleCoil(unit, pdu);
                        case 0x06: return WriteSingle(unit, pdu);
                        case 0x10: return WriteMultiple(unit, pdu);
                        case ExpandedMultiblock: return ReadWriteExpanded(unit, pdu);
                        default: return Exception(function, 0x01);
                    }
                }
                catch (ModbusError e)
                {
                    return Exception(function, e.Code);
                }
                catch (IndexOutOfRangeException)
                {
                    return Exception(function, 0x03);   // request shorter than its fields say
                }
            }
        }

        sealed class ModbusError : System.Exception
        {
            public byte Code { get; }
            public ModbusError(byte code) { Code = code; }
        }

        static byte[] Exception(byte function, byte code) => new[] { (byte)(function | 0x80), code };

        static int Word(byte[] pdu, int offset) => (pdu[offset] << 8) | pdu[offset + 1];

        // Quantity first (illegal data value), then the range (illegal data address), as the
        // Modbus application protocol orders them.
        static void Check(int address, int quantity, int max)
        {
            if (quantity < 1 || quantity > max) throw new ModbusError(0x03);
            if (address + quantity > 0x10000) throw new ModbusError(0x02);
        }

        byte[] ReadHolding(byte unit, byte[] pdu)
        {
            int address = Word(pdu, 1), quantity = Word(pdu, 3);
            Check(address, quantity, 125);
            var response = new byte[2 + quantity * 2];
            response[0] = 0x03;
            response[1] = (byte)(quantity * 2);
            for (var i = 0; i < quantity; i++)
            {
                var value = Register(Unit(unit), 0, address + i);
                response[2 + i * 2] = (byte)(value >> 8);
                response[3 + i * 2] = (byte)value;
            }
            return response;
        }

        byte[] WriteSingle(byte unit, byte[] pdu)
        {
            Write(Unit(unit), 0, Word(pdu, 1), (ushort)Word(pdu, 3));
            return pdu.Take(5).ToArray();
        }

        byte[] WriteMultiple(byte unit, byte[] pdu)
        {
            int address = Word(pdu, 1), quantity = Word(pdu, 3);
            Check(address, quantity, 123);
            if (pdu[5] != quantity * 2) throw new ModbusError(0x03);
            // In address order: a write that sets a selecting register and its block reaches the
            // copy it selects.
            for (var i = 0; i < quantity; i++)
                Write(Unit(unit), 0, address + i, (ushort)Word(pdu, 6 + i * 2));
            return pdu.Take(5).ToArray();
        }

        byte[] ReadCoils(byte unit, byte[] pdu)
        {
            int address = Word(pdu, 1), quantity = Word(pdu, 3);
            Check(address, quantity, 2000);
            var memory = Coils(Unit(unit));
            var response = new byte[2 + (quantity + 7) / 8];
            response[0] = 0x01;
            response[1] = (byte)(response.Length - 2);
            for (var i = 0; i < quantity; i++)
                if (memory[address + i]) response[2 + i / 8] |= (byte)(1 << (i % 8));
            return response;
        }

        byte[] WriteSingleCoil(byte unit, byte[] pdu)
        {
            var value = Word(pdu, 3);
            if (value != 0xFF00 && value != 0x0000) throw new ModbusError(0x03);
            Coils(Unit(unit))[Word(pdu, 1)] = value == 0xFF00;
            return pdu.Take(5).ToArray();
        }

        /// <summary>
        /// Function 0x68, as the program's own probe (Main/Biz/Setup/_ExtensionsSetup.cs) and
        /// LanvoNix.Modbus.ModbusBlockRead/ModbusBlockWrite frame it. Request: 0x68, block count
        /// (2 bytes), then per block option (0xC3C3 read, 0x3C3C write), page, address (from 0),
        /// length (2 bytes each) and, for a write, the data. Response: 0x68, block count (1 byte),
        /// 0x00, then per block a 2-byte error code (0 = done) followed, for a read, by its data.
        /// </summary>
        byte[] ReadWriteExpanded(byte unit, byte[] pdu)
        {
            var count = Word(pdu, 1);
            if (count < 1 || count > 0xFF) throw new ModbusError(0x03);
            var response = new List<byte> { ExpandedMultiblock, (byte)count, 0x00 };
            var offset = 3;
            for (var b = 0; b < count; b++)
            {
                int option = Word(pdu, offset), page = Word(pdu, offset + 2);
                int address = Word(pdu, offset + 4), length = Word(pdu, offset + 6);
                offset += 8;
                if (option != OptionRead && option != OptionWrite) throw new ModbusError(0x03);
                var valid = length <= MaxBlockLength && address + length <= 0x10000;
                response.Add(0x00);
                response.Add((byte)(valid ? 0x00 : 0x02));
                if (option == OptionWrite)
                {
                    if (offset + length * 2 > pdu.Length) throw new ModbusError(0x03);
                    if (valid)
                        for (var i = 0; i < length; i++) Write(Unit(unit), page, address + i, (ushort)Word(pdu, offset + i * 2));
                    offset += length * 2;
                }
                else
                    for (var i = 0; i < length; i++)
                    {
                        var value = valid ? Register(Unit(unit), page, address + i) : 0;
                        response.Add((byte)(value >> 8));
                        response.Add((byte)value);
                    }
            }
            return response.ToArray();
        }

        /// <summary>
        /// The length of the request frame (unit id to CRC) that starts a serial buffer, once enough
        /// of it is there to tell; 0 while more bytes are needed, -1 for a function code the
        /// program's client does not send (dropped at the line's silence).
        /// </summary>
        public static int RtuRequestLength(IList<byte> frame)
        {
            if (frame.Count < 2) return 0;
            switch (frame[1])
            {
                case 0x01: case 0x03: case 0x05: case 0x06: return 8;
                case 0x10: return frame.Count < 7 ? 0 : 9 + frame[6];
                case ExpandedMultiblock:
                    if (frame.Count < 4) return 0;
                    var count = (frame[2] << 8) | frame[3];
                    var offset = 4;
                    for (var b = 0; b < count; b++)
                    {
                        if (frame.Count < offset + 8) return 0;
                        var option = (frame[offset] << 8) | frame[offset + 1];
                        var length = (frame[offset + 6] << 8) | frame[offset + 7];
                        offset += 8 + (option == OptionWrite ? length * 2 : 0);
                    }
                    return offset + 2;
                default: return -1;
            }
        }

        #endregion
    }
}
