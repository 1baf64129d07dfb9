/*
 * Decodes a gateway module's 60 data channels from a register image and attaches each channel's
 * setup. MakeWords requests words 0 to 239. MakeStuff takes the 500-word image that
 * ModbusBlockMeas.MakeBuffer builds and turns each channel's header words and value bytes into a
 * MeasGwDataBlock via From. It stores each block through a 1-based indexer that reaches the
 * DataValueNN properties by reflection, using the sorted name list ListProp. ApplyStuff then sets
 * each block's DataSetup from a BizUnitGwDataBlockSetupMerged, so it has to run after MakeStuff.
 * ModbusBlockMeas describes each requested range and maps it onto the fixed-size image at its
 * register offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure {
    /// <summary>
    /// Each of DataValue01 to DataValue60 holds one channel; the channel number comes from the
    /// property's position in ListProp, plus one.
    /// </summary>
    public class StuffMeasGw : StuffMeas {
        /// <summary>
        /// Holds the names of all public instance properties of type MeasGwDataBlock, in sorted
        /// order. The two-digit suffixes make text order equal channel order, so ListProp[0] is
        /// DataValue01 and ListProp[59] is DataValue60. A property named DataValue100 would sort
        /// between DataValue10 and DataValue11 and shift every later channel.
        /// </summary>
        private static readonly String[] /*60*/ ListProp;

        /// <summary>
        /// Looks up a channel by its 1-based number: channel n uses the property named ListProp[n -
        /// 1]. For n of 0 or above 60, ElementAtOrDefault yields null, GetProperty then throws on
        /// the null name, and the catch turns that into a null result.
        /// </summary>
        private MeasGwDataBlock this[int index] {
            get {
                try {
                    var list = ListProp.ElementAtOrDefault(index - 1);
                    var propInfo = this.GetType().GetProperty(list);
                    if (propInfo == null) return null;
                    return propInfo.GetValue(this, null) as MeasGwDataBlock;
                } catch {
                    return null;
                }
            }
            // Out-of-range numbers and any reflection failure are dropped silently, and the
            // property keeps its old value.
            set {
                try {
                    var list = ListProp.ElementAtOrDefault(index - 1);
                    var propInfo = this.GetType().GetProperty(list);
                    if (propInfo == null) return;
                    propInfo.SetValue(this, value, null);
                } catch {
                }
            }
        }

        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 1)]
        public MeasGwDataBlock DataValue01 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 2)]
        public MeasGwDataBlock DataValue02 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 3)]
        public MeasGwDataBlock DataValue03 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 4)]
        public MeasGwDataBlock DataValue04 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 5)]
        public MeasGwDataBlock DataValue05 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 6)]
        public MeasGwDataBlock DataValue06 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 7)]
        public MeasGwDataBlock DataValue07 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 8)]
        public MeasGwDataBlock DataValue08 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 9)]
        public MeasGwDataBlock DataValue09 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 10)]
        public MeasGwDataBlock DataValue10 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 11)]
        public MeasGwDataBlock DataValue11 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 12)]
        public MeasGwDataBlock DataValue12 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 13)]
        public MeasGwDataBlock DataValue13 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 14)]
        public MeasGwDataBlock DataValue14 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 15)]
        public MeasGwDataBlock DataValue15 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 16)]
        public MeasGwDataBlock DataValue16 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 17)]
        public MeasGwDataBlock DataValue17 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 18)]
        public MeasGwDataBlock DataValue18 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 19)]
        public MeasGwDataBlock DataValue19 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 20)]
        public MeasGwDataBlock DataValue20 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 21)]
        public MeasGwDataBlock DataValue21 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 22)]
        public MeasGwDataBlock DataValue22 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 23)]
        public MeasGwDataBlock DataValue23 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 24)]
        public MeasGwDataBlock DataValue24 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 25)]
        public MeasGwDataBlock DataValue25 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 26)]
        public MeasGwDataBlock DataValue26 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 27)]
        public MeasGwDataBlock DataValue27 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 28)]
        public MeasGwDataBlock DataValue28 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 29)]
        public MeasGwDataBlock DataValue29 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 30)]
        public MeasGwDataBlock DataValue30 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 31)]
        public MeasGwDataBlock DataValue31 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 32)]
        public MeasGwDataBlock DataValue32 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 33)]
        public MeasGwDataBlock DataValue33 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 34)]
        public MeasGwDataBlock DataValue34 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 35)]
        public MeasGwDataBlock DataValue35 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 36)]
        public MeasGwDataBlock DataValue36 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 37)]
        public MeasGwDataBlock DataValue37 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 38)]
        public MeasGwDataBlock DataValue38 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 39)]
        public MeasGwDataBlock DataValue39 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 40)]
        public MeasGwDataBlock DataValue40 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 41)]
        public MeasGwDataBlock DataValue41 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 42)]
        public MeasGwDataBlock DataValue42 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 43)]
        public MeasGwDataBlock DataValue43 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 44)]
        public MeasGwDataBlock DataValue44 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 45)]
        public MeasGwDataBlock DataValue45 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 46)]
        public MeasGwDataBlock DataValue46 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 47)]
        public MeasGwDataBlock DataValue47 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 48)]
        public MeasGwDataBlock DataValue48 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 49)]
        public MeasGwDataBlock DataValue49 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 50)]
        public MeasGwDataBlock DataValue50 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 51)]
        public MeasGwDataBlock DataValue51 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 52)]
        public MeasGwDataBlock DataValue52 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 53)]
        public MeasGwDataBlock DataValue53 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 54)]
        public MeasGwDataBlock DataValue54 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 55)]
        public MeasGwDataBlock DataValue55 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 56)]
        public MeasGwDataBlock DataValue56 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 57)]
        public MeasGwDataBlock DataValue57 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 58)]
        public MeasGwDataBlock DataValue58 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 59)]
        public MeasGwDataBlock DataValue59 { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Gateway, 60)]
        public MeasGwDataBlock DataValue60 { get; set; }

        /// <summary>
        /// Runs once, before the type is first used, so ListProp is ready for MakeStuff and
        /// ApplyStuff. Their loops run to ListProp.Length rather than to a constant, so the channel
        /// count follows the declared properties.
        /// </summary>
        static StuffMeasGw() {
            var result = typeof(StuffMeasGw).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Where(f => f.PropertyType == typeof(MeasGwDataBlock)).Select(f => f.Name)
                .OrderBy(f => f).ToArray();
            ListProp = result;
        }

        /// <summary>
        /// A null channel gives null; otherwise this behaves like the indexer, so 0 or any number
        /// above 60 also gives null.
        /// </summary>
        public MeasGwDataBlock GetDataBlock(ushort? channelID) {
            if (!channelID.HasValue) return null;
            return this[channelID.Value];
        }

        /// <summary>
        /// Words 0 to 119 hold the 60 header pairs that MakeStuff reads; the value data start at
        /// word 120.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords() {
            yield return new ModbusBlockMeas(0x0000, 0x00F0);
        }

        public static StuffMeasGw MakeStuff(ushort[] buffer) {
            // The length is checked against the full image size rather than the 240 words
            // requested, which matches the array MakeBuffer returns.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize) return null;
            var result = new StuffMeasGw();
            // Channel i + 1 takes its header from words 2i and 2i + 1, and its value bytes start
            // at word 2i + 120; for channel 60 (i = 59) these are words 118 and 119, and word 238.
            // From runs before the indexer setter, so an unrecognized data type throws
            // ArgumentException out of MakeStuff instead of being swallowed.
            for (int i = 0; i < ListProp.Length; i++)
                result[i + 1] = MeasGwDataBlock.From(buffer[2 * i], buffer[2 * i + 1], buffer.ToByteArray(2 * i + 120, 2));
            return result;
        }


        /// <summary>
        /// Builds the setup source in the form ApplyStuff casts to; the id is passed through and
        /// the module type is fixed to GW.
        /// </summary>
        internal static IBizGetter MakeBiz(ushort id) {
            return new BizUnitGwDataBlockSetupMerged(id, A2500.ModuleType.GW, false);
        }

        /// <summary>
        /// Returns without changes if either argument is not of the expected gateway type.
        /// </summary>
        internal static void ApplyStuff(StuffMeas meas, IBizGetter biz) {
            var bizUnit = biz as BizUnitGwDataBlockSetupMerged;
            if (bizUnit == null) return;
            var thisStuff = meas as StuffMeasGw;
            if (thisStuff == null) return;

            var stuff = bizUnit.MakeStuff();
            // Expects meas to hold every block, as MakeStuff leaves it, because an unset property
            // reads back as null and dereferencing it throws. Each channel gets the first setup
            // whose ChannelID equals its number, or null when none matches, so any later duplicate
            // ChannelID is ignored.
            for (int i = 0; i < ListProp.Length; i++)
                thisStuff[i + 1].DataSetup = stuff.DataBlocks.FirstOrDefault(f => f.ChannelID == i + 1);
        }
    }

    /// <summary>
    /// One channel's decoded reading: the validity flag and data type from the header word, the
    /// endian code as read, the boxed value and its raw bytes.
    /// </summary>
    public class MeasGwDataBlock {
        public bool Validity { get; set; }
        public MeasGwDataType DataType { get; set; }
        public MeasGwEndianType EndianType { get; set; }
        public Object Value { get; set; }
        public byte[] Bytes { get; set; }

        public StuffUnitGwDataBlockSetup DataSetup { get; set; }

        public override string ToString() {
            if (!Validity) return "Invalid";
            return string.Format("{0}", this.Value);
        }

        [Obsolete]
        static MeasGwDataBlock FromV2(ushort validityAndDataType, ushort endianType, byte[] byteArray) {
            var c1 = validityAndDataType >> 8 == 0x01;
            var enumC2 = (MeasGwDataType)(byte)((validityAndDataType) & (0xFF));
            var enumC3 = (MeasGwEndianType)(endianType);
            List<int> l1;
            switch (enumC3) {
                case MeasGwEndianType.Byte_BE_Word_BE:
                    l1 = new List<int> { 0x0, 0x1, 0x2, 0x3 }; break;
                case MeasGwEndianType.Byte_BE_Word_LE:
                    l1 = new List<int> { 0x2, 0x3, 0x0, 0x1 }; break;
                case MeasGwEndianType.Byte_LE_Word_BE:
                    l1 = new List<int> { 0x1, 0x0, 0x3, 0x2 }; break;
                case MeasGwEndianType.Byte_LE_Word_LE:
                    l1 = new List<int> { 0x3, 0x2, 0x1, 0x0 }; break;
                default:
                    throw new ArgumentException();
            }
            l1.Reverse();
            object c2;
            switch (enumC2) {
                case MeasGwDataType.Int16:
                    c2 = BitConverter.ToInt16(l1.Where(f => f < 0x2).Select(f => byteArray[f]).ToArray(), 0);
                    break;
                case MeasGwDataType.UInt16:
                    c2 = BitConverter.ToUInt16(l1.Where(f => f < 0x2).Select(f => byteArray[f]).ToArray(), 0);
                    break;
                case MeasGwDataType.Int32:
                    c2 = BitConverter.ToInt32(l1.Select(f => byteArray[f]).ToArray(), 0);
                    break;
                case MeasGwDataType.UInt32:
                    c2 = BitConverter.ToUInt32(l1.Select(f => byteArray[f]).ToArray(), 0);
                    break;
                case MeasGwDataType.Float32:
                    c2 = BitConverter.ToSingle(l1.Select(f => byteArray[f]).ToArray(), 0);
                    break;
                default:
                    throw new ArgumentException();
            }
            return new MeasGwDataBlock {
                Validity = c1,
                DataType = enumC2,
                EndianType = enumC3,
                Value = c2,
            };
        }

        internal static MeasGwDataBlock From(ushort validityAndDataType, ushort endianType, byte[] byteArray) {
            // Validity is true only when the high byte is exactly 1, and the low byte is cast to
            // MeasGwDataType; for example, 0x0103 means valid with type code 3.
            var c1 = validityAndDataType >> 8 == 0x01;
            var enumC2 = (MeasGwDataType)(byte)((validityAndDataType) & (0xFF));

            // The endian code is only stored here and never used for decoding, so the order is
            // fixed at 3, 2, 1, 0 after the reverse. BitConverter reads in host byte order, so on
            // a little-endian host byteArray[0] is the most significant byte. For example, bytes
            // 0x12 and 0x34 read as UInt16 give 0x1234 (4660).
            var l1 = new List<int> { 0x0, 0x1, 0x2, 0x3 };
            l1.Reverse();
            byte[] l2;

            object c2;
            switch (enumC2) {
                case MeasGwDataType.Int16:
                    // The 16-bit types keep only indices 1 and 0, so the third and fourth bytes
                    // are never read for them.
                    c2 = BitConverter.ToInt16(l2 = l1.Where(f => f < 0x2).Select(f => byteArray[f]).ToArray(), 0); break;
                case MeasGwDataType.UInt16:
                    c2 = BitConverter.ToUInt16(l2 = l1.Where(f => f < 0x2).Select(f => byteArray[f]).ToArray(), 0); break;
                case MeasGwDataType.Int32:
                    c2 = BitConverter.ToInt32(l2 = l1.Select(f => byteArray[f]).ToArray(), 0); break;
                case MeasGwDataType.UInt32:
                    c2 = BitConverter.ToUInt32(l2 = l1.Select(f => byteArray[f]).ToArray(), 0); break;
                case MeasGwDataType.Float32:
                    c2 = BitConverter.ToSingle(l2 = l1.Select(f => byteArray[f]).ToArray(), 0); break;
                default:
                    throw new ArgumentException();
            }
            return new MeasGwDataBlock {
                Validity = c1,
                DataType = enumC2,
                EndianType = (MeasGwEndianType)endianType,
                Value = c2,
                Bytes = l2.Reverse().ToArray(),
            };
        }

        /// <summary>
        /// Gives the same text as ToString.
        /// </summary>
        public string MakeStringDec() {
            if (!Validity) return "Invalid";
            return string.Format("{0}", Value);
        }

        /// <summary>
        /// Joins Bytes in arrival order as upper-case hex, so {0x12, 0x34} gives "1234". Bytes must
        /// be set, which From does and FromV2 does not.
        /// </summary>
        public string MaksStringHex() {
            if (!Validity) return "Invalid";
            return string.Join(string.Empty, Bytes.Select(f => string.Format("{0:X2}", f)).ToArray());
        }
    }

    /// <summary>
    /// Describes one requested register range and, once MakeBlock has run, the read that fetches
    /// it. Offset is both the register offset from the module base and the index where MakeBuffer
    /// places the words.
    /// </summary>
    public sealed class ModbusBlockMeas {
        /// <summary>
        /// Image length in words; both MakeStuff methods require at least this many words.
        /// </summary>
        public const ushort MaxSize = 0x1F4; // = 500
        public ushort Offset { get; set; }
        public ushort Size { get; set; }
        public ModbusBlockRead BlockToRead { get; private set; }

        public ModbusBlockMeas(ushort offset, ushort size) {
            this.Offset = offset;
            this.Size = size;
        }

        public void MakeBlock(uint @base) {
            // Only a Size of 0 takes this branch, since ushort cannot be negative. That block
            // still issues a one-word read, but MakeBuffer copies zero words for it.
            var size = Size <= 0 ? (ushort)0x1 : Size;
            // The read address is the module base plus Offset, computed in uint.
            BlockToRead = new ModbusBlockRead(0x0, @base + Offset, size);
        }

        /// <summary>
        /// Expects each BlockToRead to hold its data already; a block whose MakeBlock never ran is
        /// skipped, and its words stay zero. Blocks are copied in list order, so a later
        /// overlapping block overwrites an earlier one. An Offset plus Size beyond 500 makes
        /// Array.Copy throw.
        /// </summary>
        public static ushort[] MakeBuffer(List<ModbusBlockMeas> list) {
            var buffer = new ushort[MaxSize];
            foreach (var item in list) {
                if (item.BlockToRead != null) Array.Copy(item.BlockToRead.Buffer, 0, buffer, item.Offset, item.Size);
            }
            return buffer;
        }
    }
}
