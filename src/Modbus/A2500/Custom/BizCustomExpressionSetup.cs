/*
 * Maps one custom expression between a StuffCustomExpressionSetup and two brick units. One unit
 * holds the expression settings, result type, final-scale value and script; the other holds
 * annotation fields such as gateway module, flow type, unique number, scale and volume codes, and
 * a description. Read, write, backup and restore always list the expression block before the
 * annotation block. MakeStuff decodes the read buffers into an object whose FinalScale is a boxed
 * value typed by ResultType, and FillData encodes it back through GetWords. OLD_FASHIONED selects
 * one annotation layout for both directions, so decoding and encoding agree.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus.A2500.Custom
{
    public class BizCustomExpressionSetup : IBizGetter<StuffCustomExpressionSetup>, IBizSetter<StuffCustomExpressionSetup>, IBizBackup
    {
        private readonly ModbusBrickUnitReadWrite _rwExprSetup;
        private readonly ModbusBrickUnitReadWrite _rwAnnoSetup;
        /// <summary>
        /// Only stamps the Index of decoded objects. The brick units keep the index given to the
        /// constructor, so setting this later does not change which registers are read or written.
        /// </summary>
        public ushort ExprIndex { get; set; }
        
        public BizCustomExpressionSetup(ushort index)
        {
            ExprIndex = index;

            //  커스텀 메모리의 Expr인덱스는 0~99까지 선형이므로, 인덱스 곱셈 필요없음.
            _rwExprSetup = new ModbusBrickUnitReadWrite(0, 60001, 134, index);
            _rwAnnoSetup = new ModbusBrickUnitReadWrite(0, 60401, 22, index);
        }
        /// <summary>
        /// Returns a materialized list with the expression unit's read blocks first, then the
        /// annotation unit's.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return new ModbusBrickUnitReadWrite[]
                {
                    _rwExprSetup,
                    _rwAnnoSetup,
                }
                .SelectMany(f => f.GetReadBlocks())
                .ToList();
        }
        /// <summary>
        /// Same order as GetBlocksRead, using each unit's write blocks.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return new ModbusBrickUnitReadWrite[]
                {
                    _rwExprSetup,
                    _rwAnnoSetup,
                }
                .SelectMany(f => f.GetWriteBlocks())
                .ToList();
        }
        public StuffCustomExpressionSetup MakeStuff()
        {
            object value = null;

            // Word 3 decides how the value starting at word 8 is read. The 8-bit types use only
            // the high byte of word 8, the 16-bit types all of word 8, and the wider types go
            // through IDeviceEx helpers. A result type not listed leaves FinalScale null.
            var resultType = (CustomExprResultType)_rwExprSetup.BlockRead.Buffer[3];
            switch (resultType)
            {
                // Example: word 8 = 0xFE00 shifts down to 0xFE, which the sbyte cast turns into
                // -2; UInt8 would give 254 from the same word.
                case CustomExprResultType.Int8: value = (sbyte)(_rwExprSetup.BlockRead.Buffer[8] >> 8); break;
                case CustomExprResultType.UInt8: value = (byte)(_rwExprSetup.BlockRead.Buffer[8] >> 8); break;
                case CustomExprResultType.Int16: value = (short)_rwExprSetup.BlockRead.Buffer[8]; break;
                case CustomExprResultType.UInt16: value = _rwExprSetup.BlockRead.Buffer[8]; break;
                case CustomExprResultType.Int32: value = IDeviceEx.ToInt32(_rwExprSetup.BlockRead.Buffer, 8); break;
                case CustomExprResultType.UInt32: value = IDeviceEx.ToUInt32(_rwExprSetup.BlockRead.Buffer, 8); break;
                case CustomExprResultType.Float32: value = IDeviceEx.ToFloat(_rwExprSetup.BlockRead.Buffer, 8); break;
                case CustomExprResultType.Int64: value = IDeviceEx.ToInt64(_rwExprSetup.BlockRead.Buffer, 8); break;
                case CustomExprResultType.UInt64: value = IDeviceEx.ToUInt64(_rwExprSetup.BlockRead.Buffer, 8); break;
                case CustomExprResultType.Double64: value = IDeviceEx.ToDouble(_rwExprSetup.BlockRead.Buffer, 8); break;
            }

            // The script is read from 120 words starting at word 12.
            var x = new StuffCustomExpressionSetup
            {
                Index = ExprIndex,
                Enable = (EnableState)_rwExprSetup.BlockRead.Buffer[0],
                Voltage = (CustomExprVoltageType)_rwExprSetup.BlockRead.Buffer[1],
                Aggregation = (CustomExprAggregation)_rwExprSetup.BlockRead.Buffer[2],
                ResultType = resultType,
                EnableFinalScale = (EnableState)_rwExprSetup.BlockRead.Buffer[4],
                //  결과값의 타입은 각각 다르지만 5~7은 예약 필드니까 그냥 포함해버리자.
                FinalScale = value,
                Script = IDeviceEx.ToByteArray(_rwExprSetup.BlockRead.Buffer, 12, 120),
            };

            // In the packed layout, word 0 carries GWModuleID in its high byte and FlowType in its
            // low byte, word 2 packs four codes, words 3 and 4 are skipped, and the description
            // fills words 5–19. The other layout gives each field its own word from 0 to 6, with
            // the description in words 7–19. Both layouts end at word 19.
            if (OLD_FASHIONED)
            {
                x.GWModuleID = (byte)((_rwAnnoSetup.BlockRead.Buffer[0] >> 8) & 0xFF);
                x.FlowType = (CustomExprFlowType)(_rwAnnoSetup.BlockRead.Buffer[0] & 0xFF);
                x.UniqueNumber = _rwAnnoSetup.BlockRead.Buffer[1];

                // Bit map of word 2: bits 15–13 ScaleGather, 12–8 VolumeGather, 7–5
                // ScaleIntegrate, 4–0 VolumeIntegrate.
                x.ScaleGather = (CustomExprScaleType)((_rwAnnoSetup.BlockRead.Buffer[2] >> 13) & 7);
                x.VolumeGather = (CustomExprVolumeType)((_rwAnnoSetup.BlockRead.Buffer[2] >> 8) & 0x1F);

                x.ScaleIntegrate = (CustomExprScaleType)((_rwAnnoSetup.BlockRead.Buffer[2] >> 5) & 7);
                x.VolumeIntegrate = (CustomExprVolumeType)((_rwAnnoSetup.BlockRead.Buffer[2]) & 0x1F);

                x.Description = IDeviceEx.ToByteArray(_rwAnnoSetup.BlockRead.Buffer, 5, 15);
            }
            else
            {
                // The byte cast keeps only the low eight bits of word 0.
                x.GWModuleID = ((byte)_rwAnnoSetup.BlockRead.Buffer[0]);
                x.FlowType = (CustomExprFlowType)(_rwAnnoSetup.BlockRead.Buffer[1]);
                x.UniqueNumber = _rwAnnoSetup.BlockRead.Buffer[2];

                x.ScaleGather = (CustomExprScaleType)(_rwAnnoSetup.BlockRead.Buffer[3]);
                x.VolumeGather = (CustomExprVolumeType)(_rwAnnoSetup.BlockRead.Buffer[4]);

                x.ScaleIntegrate = (CustomExprScaleType)(_rwAnnoSetup.BlockRead.Buffer[5]);
                x.VolumeIntegrate = (CustomExprVolumeType)(_rwAnnoSetup.BlockRead.Buffer[6]);

                x.Description = IDeviceEx.ToByteArray(_rwAnnoSetup.BlockRead.Buffer, 7, 13);
            }

            return x;
        }
        public void FillData(StuffCustomExpressionSetup data)
        {
            // Computed before any buffer writes. A FinalScale whose boxed type differs from
            // ResultType, such as an int for Int16, yields four zero words.
            var resultData =  GetWords(data.ResultType, data.FinalScale);

            _rwExprSetup.BlockWrite.Buffer[0] =  (ushort)data.Enable;
            _rwExprSetup.BlockWrite.Buffer[1] = (ushort)data.Voltage;
            _rwExprSetup.BlockWrite.Buffer[2] = (ushort)data.Aggregation;
            _rwExprSetup.BlockWrite.Buffer[3] = (ushort)data.ResultType;
            _rwExprSetup.BlockWrite.Buffer[4] = (ushort)data.EnableFinalScale;
            // Words 5–7 are cleared on every write, whatever the read block held there.
            _rwExprSetup.BlockWrite.Buffer[5] = 0;
            _rwExprSetup.BlockWrite.Buffer[6] = 0;
            _rwExprSetup.BlockWrite.Buffer[7] = 0;
            // All four value words are written even for narrower types, so unused ones go out as
            // 0.
            _rwExprSetup.BlockWrite.Buffer[8] = resultData[0];
            _rwExprSetup.BlockWrite.Buffer[9] = resultData[1];
            _rwExprSetup.BlockWrite.Buffer[10] = resultData[2];
            _rwExprSetup.BlockWrite.Buffer[11] = resultData[3];
            IDeviceEx.SetByteArray(_rwExprSetup.BlockWrite.Buffer, 12, 120, data.Script);

            if (OLD_FASHIONED)
            {
                // Each field is masked before shifting, so out-of-range codes lose their upper
                // bits. For example, VolumeGather 33 is stored as 1, and a FlowType above 255
                // keeps only its low byte.
                _rwAnnoSetup.BlockWrite.Buffer[0] = (ushort)(((data.GWModuleID & 0xFF) << 8) | (ushort)data.FlowType & 0xFF);
                _rwAnnoSetup.BlockWrite.Buffer[1] = data.UniqueNumber;
                // With codes 2, 3, 1 and 4 the word is (2<<13)|(3<<8)|(1<<5)|4 = 0x4324, which
                // MakeStuff unpacks back to 2, 3, 1 and 4.
                _rwAnnoSetup.BlockWrite.Buffer[2] = (ushort)
                    (
                        (((ushort)data.ScaleGather & 7) << 13) |
                        (((ushort)data.VolumeGather & 0x1F) << 8) |
                        (((ushort)data.ScaleIntegrate & 7) << 5) |
                        (((ushort)data.VolumeIntegrate & 0x1F))
                    );

                IDeviceEx.SetByteArray(_rwAnnoSetup.BlockWrite.Buffer, 5, 15, data.Description);

            }
            else
            {
                // One field per word with no masking; the description starts at word 7 and takes
                // 13 words.
                _rwAnnoSetup.BlockWrite.Buffer[0] = data.GWModuleID;
                _rwAnnoSetup.BlockWrite.Buffer[1] = (ushort)data.FlowType;
                _rwAnnoSetup.BlockWrite.Buffer[2] = data.UniqueNumber;

                _rwAnnoSetup.BlockWrite.Buffer[3] = (ushort)data.ScaleGather;
                _rwAnnoSetup.BlockWrite.Buffer[4] = (ushort)data.VolumeGather;
                _rwAnnoSetup.BlockWrite.Buffer[5] = (ushort)data.ScaleIntegrate;
                _rwAnnoSetup.BlockWrite.Buffer[6] = (ushort)data.VolumeIntegrate;

                IDeviceEx.SetByteArray(_rwAnnoSetup.BlockWrite.Buffer, 7, 13, data.Description);

            }
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            return new[]
            {
                _rwExprSetup.BlockRead,
                _rwAnnoSetup.BlockRead,
            };
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            return new[]
            {
                _rwExprSetup.BlockWrite,
                _rwAnnoSetup.BlockWrite,
            };
        }

        /// <summary>
        /// Encodes a boxed result into four words, highest-order word first on a little-endian
        /// host. Only the exact boxed type matching the given ResultType is accepted; otherwise the
        /// array stays all zero.
        /// </summary>
        private static ushort[] GetWords(CustomExprResultType type, object value)
        {
            var data = new ushort[4];

            switch (type)
            {
                case CustomExprResultType.Int8:
                    if (value is sbyte)
                    {
                        var result = (sbyte)value;
                        // The 8-bit value goes in the high byte. For example, sbyte -2 shifted
                        // left becomes -512, and the ushort cast gives 0xFE00, which MakeStuff
                        // shifts back down to -2.
                        data[0] = (ushort)(result << 8);
                    }
                    break;
                case CustomExprResultType.UInt8:
                    if (value is byte)
                    {
                        var result = (byte)value;
                        data[0] = (ushort)(result << 8);
                    }
                    break;
                case CustomExprResultType.Int16:
                    if (value is short)
                    {
                        var result = (short)value;
                        data[0] = (ushort)(result);
                    }
                    break;
                case CustomExprResultType.UInt16:
                    if (value is ushort)
                    {
                        var result = (ushort)value;
                        data[0] = result;
                    }
                    break;
                case CustomExprResultType.Int32:
                    if (value is int)
                    {
                        var result = (int)value;
                        var bytes = BitConverter.GetBytes(result);
                        data[0] = (ushort)((bytes[3] << 8) | bytes[2]);
                        data[1] = (ushort)((bytes[1] << 8) | bytes[0]);
                    }
                    break;
                case CustomExprResultType.UInt32:
                    if (value is uint)
                    {
                        var result = (uint)value;
                        var bytes = BitConverter.GetBytes(result);
                        data[0] = (ushort)((bytes[3] << 8) | bytes[2]);
                        data[1] = (ushort)((bytes[1] << 8) | bytes[0]);
                    }
                    break;
                case CustomExprResultType.Float32:
                    if (value is float)
                    {
                        var result = (float)value;
                        var bytes = BitConverter.GetBytes(result);
                        data[0] = (ushort)((bytes[3] << 8) | bytes[2]);
                        data[1] = (ushort)((bytes[1] << 8) | bytes[0]);
                    }
                    break;
                case CustomExprResultType.Int64:
                    if (value is long)
                    {
                        var result = (long)value;
                        var bytes = BitConverter.GetBytes(result);
                        // Example: 0x0102030405060708 gives the words 0x0102, 0x0304, 0x0506 and
                        // 0x0708.
                        data[0] = (ushort)((bytes[7] << 8) | bytes[6]);
                        data[1] = (ushort)((bytes[5] << 8) | bytes[4]);
                        data[2] = (ushort)((bytes[3] << 8) | bytes[2]);
                        data[3] = (ushort)((bytes[1] << 8) | bytes[0]);
                    }
                    break;
                case CustomExprResultType.UInt64:
                    if (value is ulong)
                    {
                        var result = (ulong)value;
                        var bytes = BitConverter.GetBytes(result);
                        data[0] = (ushort)((bytes[7] << 8) | bytes[6]);
                        data[1] = (ushort)((bytes[5] << 8) | bytes[4]);
                        data[2] = (ushort)((bytes[3] << 8) | bytes[2]);
                        data[3] = (ushort)((bytes[1] << 8) | bytes[0]);
                    }
                    break;
                case CustomExprResultType.Double64:
                    if (value is double)
                    {
                        var result = (double)value;
                        var bytes = BitConverter.GetBytes(result);
                        data[0] = (ushort)((bytes[7] << 8) | bytes[6]);
                        data[1] = (ushort)((bytes[5] << 8) | bytes[4]);
                        data[2] = (ushort)((bytes[3] << 8) | bytes[2]);
                        data[3] = (ushort)((bytes[1] << 8) | bytes[0]);
                    }
                    break;
                default:
                    break;
            }

            return data;
        }

        /// <summary>
        ///     구버전인가?
        ///     이전 club /fw에서 작성한 Annotation 형식의 펌웨어인가?
        /// </summary>
        private static readonly bool OLD_FASHIONED = true;
    }
}
