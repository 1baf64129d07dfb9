/*
 * Holds one user-expression record and converts its byte fields to and from text. The expression
 * bytes are a flat stream of tagged elements (module reference, operator, cast, AGG group, numeric
 * literal) ended by an EOS byte, with multi-byte numbers written most-significant byte first. Two
 * text forms are supported: a comma-separated raw token list (GetExpression_Raw and
 * TrySetExpression_Raw) and an infix form such as GW[3,300,INT16] + 5 (GetExpression_Alter and
 * TrySetExpression_Alter). The static Try parsers only build a buffer, and the caller must assign
 * it to BytesExpression. BytesFinalScale is an 8-byte buffer read through DataType, so DataType
 * must be set before SetFinalScale(string) is called or FinalScale is read.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

using LanvoNix.View.Handler;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.Modbus.A2300.UserExpr
{
    /// <summary>
    /// 사용자 수식
    /// </summary>
    public class ItemA2300UserExpr
    {
        /// <summary>
        /// Code page passed to Encoding.GetEncoding in GetDescription; if the runtime cannot supply
        /// it, GetDescription catches the failure and returns an empty string.
        /// </summary>
        public const int EUC_KR_CODE_PAGE = 51949;

        #region Temporary A2200C Data
        /// <summary>
        /// XmlIgnore keeps this out of the serialized record, but Duplicate still copies it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        [WatchableNoWrite]
        public string IPAddress { get; set; }
        #endregion

        #region old1
        //상위 46byte
        //----------
        #region index -2byte
        /// <summary>
        /// 사용자 수식의 인덱스
        /// </summary>
        [XmlAttribute]
        [DisplayName("Index")]
        public ushort Index { get; set; }
        #endregion
        #region enable/disable -2byte
        /// <summary>
        /// 사용자 수식의 Validity
        /// </summary>
        [XmlAttribute]
        [DisplayName("Setup Validity")]
        public EnableState Validity { get; set; }
        #endregion
        #region 결과 값 형식 -2byte
        /// <summary>
        /// 결과 값의 형식 (거듭제곱 형식으로 표시)
        /// </summary>
        [XmlAttribute]
        [DisplayName("Data Type")]
        public UserExprDataType DataType { get; set; }
        #endregion
        #region GW Module ID -2byte
        /// <summary>
        /// 결과에 영향을 받는 GW의 모듈 ID (0x00 ~ 0x11)
        /// </summary>
        [XmlAttribute]
        [DisplayName("GW Module ID")]
        public ushort GWModuleID { get; set; }
        #endregion
        #region Flow Type -2byte
        /// <summary>
        /// 사용자 수식 Flow Type
        /// </summary>
        [XmlAttribute]
        [DisplayName("Flow Type")]
        public UserExprFlowType FlowType { get; set; }
        #endregion
        #region Unique Number -2byte
        /// <summary>
        /// 사용자 수식 Unique Number
        /// </summary>
        [XmlAttribute]
        [DisplayName("Unique Number")]
        public ushort UniqueNumber { get; set; }
        #endregion
        #region Scale 유효화(적산) -2byte
        /// <summary>
        /// 스케일 유효화 정보 (적산)
        /// </summary>
        [XmlAttribute]
        [Browsable(false)]
        [WatchableNoWrite]
        public UserExprScaleType ScaleIntegrate { get; set; }
        #endregion
        #region 적산 유량 계산 기준 -2byte
        /// <summary>
        /// 적산 유량 계산 기준
        /// </summary>
        [XmlAttribute]
        [DisplayName("Volume Integrate")]
        public UserExprVolumeType VolumeIntegrate { get; set; }
        #endregion

        #region Scale 유효화(누적) -2byte
        /// <summary>
        /// 스케일 유효화 정보 (누적)
        /// </summary>
        [XmlAttribute]
        [Browsable(false)]
        [WatchableNoWrite]
        public UserExprScaleType ScaleGather { get; set; }
        #endregion
        #region 누적 유량 계산 기준 -2byte
        /// <summary>
        /// 누적 유량 계산 기준
        /// </summary>
        [XmlAttribute]
        [DisplayName("Volume Gather")]
        public UserExprVolumeType VolumeGather { get; set; }
        #endregion
        #region 수식 설명 26byte
        /// <summary>
        /// 수식 설명 (Ascii)
        /// </summary>
        [XmlAttribute]
        [Browsable(false)]
        public byte[] BytesDescription { get; set; }
        #endregion
        #region 수식 형식 1byte
        /// <summary>
        /// When this is Infix, GetFinalScale returns DBNull.Value whatever BytesFinalScale holds.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Expression Type")]
        public UserExpressionType ExpressionType { get; set; }
        #endregion
        #region 수식 버전 1byte
        /// <summary>
        /// 수식 버전
        /// </summary>
        [XmlAttribute]
        [DisplayName("Version")]
        public byte Version { get; set; }

        #endregion
        //----------
        //상위 46byte

        #region 최종 결과 8byte
        /// <summary>
        /// 최종 결과
        /// </summary>
        [XmlAttribute]
        [Browsable(false)]
        public byte[] BytesFinalScale { get; set; } = new byte[8];

        /// <summary>
        /// Recomputed from BytesFinalScale and DataType on every read and excluded from XML; change
        /// the value through SetFinalScale, not this property.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Final Scale")]
        public object FinalScale => GetFinalScale();

        /// <summary>
        /// Reads the leading bytes of BytesFinalScale as a most-significant-first value of the
        /// width DataType names; for example, INT16 with bytes FF FE is reversed to FE FF for
        /// BitConverter and gives -2.
        /// </summary>
        public object GetFinalScale()
        {
            // Only non-Infix expression types reach the type switch.
            if (this.ExpressionType == UserExpressionType.Infix) return DBNull.Value;

            switch (this.DataType)
            {
                case UserExprDataType.INT8:
                    return (sbyte)(this.BytesFinalScale[0]);
                case UserExprDataType.UINT8:
                    return this.BytesFinalScale[0];
                case UserExprDataType.INT16:
                    // Each multi-byte case takes the first N bytes and reverses them, because the
                    // buffer stores the high byte first and BitConverter expects host order.
                    return BitConverter.ToInt16(BytesFinalScale.Take(2).Reverse().ToArray(), 0);
                case UserExprDataType.UINT16:
                    return BitConverter.ToUInt16(BytesFinalScale.Take(2).Reverse().ToArray(), 0);
                case UserExprDataType.INT32:
                    return BitConverter.ToInt32(BytesFinalScale.Take(4).Reverse().ToArray(), 0);
                case UserExprDataType.UINT32:
                    return BitConverter.ToUInt32(BytesFinalScale.Take(4).Reverse().ToArray(), 0);
                case UserExprDataType.INT64:
                    return BitConverter.ToInt64(BytesFinalScale.Take(8).Reverse().ToArray(), 0);
                case UserExprDataType.UINT64:
                    return BitConverter.ToUInt64(BytesFinalScale.Take(8).Reverse().ToArray(), 0);
                case UserExprDataType.FLOAT32:
                    return BitConverter.ToSingle(BytesFinalScale.Take(4).Reverse().ToArray(), 0);
                case UserExprDataType.DOUBLE64:
                    return BitConverter.ToDouble(BytesFinalScale.Take(8).Reverse().ToArray(), 0);
            }

            // A DataType with no case here also yields DBNull.Value instead of a number.
            return DBNull.Value;
        }
        /// <summary>
        /// Parses text for the current DataType and stores it left-aligned and
        /// most-significant-first in a fresh 8-byte buffer, with the unused tail zeroed; for
        /// example, UINT16 "258" becomes 01 02 00 00 00 00 00 00, which GetFinalScale reads back as
        /// 258.
        /// </summary>
        public void SetFinalScale(string text)
        {
            switch (this.DataType)
            {
                case UserExprDataType.INT8:
                    {
                        // A failed parse breaks out of the switch instead of returning, so control
                        // reaches the reset below and the stored value becomes all zeros.
                        if (!sbyte.TryParse(text, out sbyte value)) break;

                        // A new array is assigned, so any reference to the old buffer held
                        // elsewhere keeps its old contents.
                        BytesFinalScale = new byte[8];
                        BytesFinalScale[0] = (byte)value;
                    }
                    return;
                case UserExprDataType.INT16:
                    {
                        if (!short.TryParse(text, out short value)) break;

                        // Reversing BitConverter's output puts the high byte first on a
                        // little-endian host, matching the order GetFinalScale reads.
                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        // ElementAtOrDefault pads positions past the value's width with zero; for
                        // INT16 only indices 0 and 1 come from the value.
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
                case UserExprDataType.INT32:
                    {
                        if (!int.TryParse(text, out int value)) break;

                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
                case UserExprDataType.INT64:
                    {
                        if (!long.TryParse(text, out long value)) break;

                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
                case UserExprDataType.UINT8:
                    {
                        if (!byte.TryParse(text, out byte value)) break;

                        BytesFinalScale = new byte[8];
                        BytesFinalScale[0] = value;
                    }
                    return;
                case UserExprDataType.UINT16:
                    {
                        if (!ushort.TryParse(text, out ushort value)) break;

                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
                case UserExprDataType.UINT32:
                    {
                        if (!uint.TryParse(text, out uint value)) break;

                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
                case UserExprDataType.UINT64:
                    {
                        if (!ulong.TryParse(text, out ulong value)) break;

                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
                case UserExprDataType.FLOAT32:
                    {
                        if (!float.TryParse(text, out float value)) break;

                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
                case UserExprDataType.DOUBLE64:
                    {
                        if (!double.TryParse(text, out double value)) break;

                        byte[] buffer = BitConverter.GetBytes(value).Reverse().ToArray();

                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
                    }
                    return;
            }

            // Reached on a parse failure or an unhandled DataType; the final scale is cleared
            // instead of being left unchanged.
            BytesFinalScale = new byte[8];
        }
        /// <summary>
        /// Stores a computed result and forces DataType to DOUBLE64 so that GetFinalScale reads all
        /// 8 bytes as a double.
        /// </summary>
        public void SetFinalScale(double result)
        {
            // DataType has to change first; otherwise the 8 stored bytes would be read with
            // whatever width the old DataType named.
            this.DataType = UserExprDataType.DOUBLE64;

            // The double's 8 bytes fill the whole buffer, so the padding loop below copies every
            // position from the value.
            byte[] buffer = BitConverter.GetBytes(result).Reverse().ToArray();

            BytesFinalScale = new byte[8];
            for (int i = 0; i < BytesFinalScale.Length; i++)
                BytesFinalScale[i] = buffer.ElementAtOrDefault(i);
        }
        #endregion
        #region 수식 244byte
        /// <summary>
        /// 수식 정보
        /// </summary>
        [XmlAttribute]
        [Browsable(false)]
        public byte[] BytesExpression { get; set; }


        
        /// <summary>
        /// Recomputed from BytesExpression on each read and excluded from XML serialization.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Expression")]
        public string Expression => GetExpression_Raw();
        /// <summary>
        /// Walks BytesExpression element by element and writes each one as comma-separated tokens:
        /// a tag name followed by its operands, e.g. MODULE, 3, GW, 300, INT16, OP, &lt;operator
        /// name&gt;, NUM, UINT8, 5. TrySetExpression_Raw splits on commas and spaces, so it reads
        /// this form back.
        /// </summary>
        public string GetExpression_Raw()
        {
            // BytesExpression must be non-null; the loop indexes it directly.
            byte[] bytes = this.BytesExpression;
            string text = string.Empty;

            // Each branch advances i past its operand bytes, and the loop's own i++ then moves
            // onto the next tag byte.
            for (int i = 0; i < bytes.Length; i++)
            {
                // The tag byte selects how many following bytes belong to this element: MODULE 5,
                // OP, CAST and AGG 1, NUM 1 plus the literal's width.
                var byteEType = (UserExprElementType)bytes[i];

                // Every token is written with a trailing ", ", and the last two characters are
                // removed only on this EOS path; a buffer with no EOS returns the text with that
                // separator still at the end.
                if ((UserExprElementType)(byte)byteEType == UserExprElementType.EOS)
                {
                    // Guards the Remove call when EOS is the first byte, so an empty expression
                    // yields an empty string.
                    if (text.Length < 2) return text;

                    text = text.Remove(text.Length - 2, 2);

                    return text;
                }
                else if (byteEType == UserExprElementType.MODULE)
                {
                    // MODULE layout after the tag: module id, module type, offset high byte,
                    // offset low byte, data type.
                    byte byteModId = bytes[i + 1];
                    UserExprModuleType byteModType = (UserExprModuleType)bytes[i + 2];
                    // The offset is rebuilt most-significant-first; for example, bytes 01 2C give
                    // (0x01 << 8) | 0x2C = 300.
                    ushort byteOffset = (ushort)((bytes[i + 3] << 8) | bytes[i + 4]);
                    UserExprDataType byteDtType = (UserExprDataType)bytes[i + 5];

                    // A PT reference is always shown with module id 0 whatever id byte is stored.
                    if (byteModType == UserExprModuleType.PT) byteModId = 0;

                    // Enum values print by name through String.Format, which is the spelling
                    // TrySetExpression_Raw parses back with Enum.TryParse.
                    text += String.Format("{0}, {1}, {2}, {3}, {4}, ", byteEType, byteModId, byteModType, byteOffset, byteDtType);
                    // Skips the five operand bytes read above; the for loop adds the sixth step
                    // past the tag.
                    i += 5;
                }
                else if (byteEType == UserExprElementType.OP)
                {
                    // The operator byte is printed by enum name after a literal OP token.
                    UserExprOperatorType byteOpType = (UserExprOperatorType)bytes[i + 1];

                    text += String.Format("OP, {0}, ", byteOpType);
                    // One operand byte follows the tag, as for CAST and AGG.
                    i += 1;
                }
                else if (byteEType == UserExprElementType.CAST)
                {
                    // CAST carries only the target data type.
                    UserExprDataType byteDtType = (UserExprDataType)bytes[i + 1];

                    text += String.Format("{0}, {1}, ", byteEType, byteDtType);
                    i += 1;
                }
                else if (byteEType == UserExprElementType.AGG)
                {
                    // AGG carries a single group id byte.
                    byte groupId = bytes[i + 1];

                    text += String.Format("{0}, {1}, ", byteEType, groupId);
                    i += 1;
                }
                else if (byteEType == UserExprElementType.NUM)
                {
                    // skipIndex starts at 1 for the data-type byte and grows by the literal's
                    // width; for INT32 it becomes 1 + 4 = 5.
                    int skipIndex = 1;
                    UserExprDataType byteDtType = (UserExprDataType)bytes[i + 1];
                    object numValue = null;

                    // Literals are stored most-significant-first, so each multi-byte case skips to
                    // i + 2, takes the width and reverses before BitConverter.
                    switch (byteDtType)
                    {
                        case UserExprDataType.INT8:
                            {
                                skipIndex += (sizeof(sbyte) * 1);
                                numValue = (sbyte)bytes[i + 2];
                            }
                            break;
                        case UserExprDataType.UINT8:
                            {
                                skipIndex += (sizeof(byte) * 1);
                                numValue = bytes[i + 2];
                            }
                            break;
                        case UserExprDataType.INT16:
                            {
                                skipIndex += (sizeof(short) * 1);
                                // Skip and Take build a copy of just this literal's bytes so
                                // BitConverter can read it at index 0.
                                numValue = BitConverter.ToInt16(bytes.Skip(i + 2).Take((sizeof(short) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.UINT16:
                            {
                                skipIndex += (sizeof(ushort) * 1);
                                numValue = BitConverter.ToUInt16(bytes.Skip(i + 2).Take((sizeof(ushort) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.INT32:
                            {
                                skipIndex += (sizeof(int) * 1);
                                numValue = BitConverter.ToInt32(bytes.Skip(i + 2).Take((sizeof(int) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.UINT32:
                            {
                                skipIndex += (sizeof(uint) * 1);
                                numValue = BitConverter.ToUInt32(bytes.Skip(i + 2).Take((sizeof(uint) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.INT64:
                            {
                                skipIndex += (sizeof(long) * 1);
                                numValue = BitConverter.ToInt64(bytes.Skip(i + 2).Take((sizeof(long) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.UINT64:
                            {
                                skipIndex += (sizeof(ulong) * 1);
                                numValue = BitConverter.ToUInt64(bytes.Skip(i + 2).Take((sizeof(ulong) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.FLOAT32:
                            {
                                skipIndex += (sizeof(float) * 1);
                                numValue = BitConverter.ToSingle(bytes.Skip(i + 2).Take((sizeof(float) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.DOUBLE64:
                            {
                                skipIndex += (sizeof(double) * 1);
                                numValue = BitConverter.ToDouble(bytes.Skip(i + 2).Take((sizeof(double) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                    }

                    // A data type with no case leaves numValue null, which prints as an empty
                    // token, and advances only past the type byte.
                    text += String.Format("{0}, {1}, {2}, ", byteEType, byteDtType, numValue);
                    // Moves i to the literal's last byte so the loop's increment lands on the next
                    // tag.
                    i += skipIndex;
                }
            }

            // Reached only when the buffer ends without an EOS byte.
            return text;
        }
        /// <summary>
        /// Parses the comma- or space-separated token list produced by GetExpression_Raw into
        /// expression bytes ending with EOS. Returns false, with buffer null, on the first unknown
        /// tag name, bad operand or missing token.
        /// </summary>
        public static bool TrySetExpression_Raw(string text, out byte[] buffer)
        {
            // buffer stays null on every failure path; it is only set once the whole text has
            // parsed.
            buffer = null;

            // Bytes are collected in a list because the total length depends on each literal's
            // width.
            var bufferNew = new List<byte>();

            // Commas and spaces are both separators and empty entries are dropped, so "OP,
            // Addition" and "OP Addition" give the same tokens; an empty string gives only the EOS
            // byte.
            var tokenLists = text.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < tokenLists.Length; i++)
            {
                string token = tokenLists[i];

                UserExprElementType eType;
                // Tag names are matched without regard to case; a tag name with no branch below
                // parses but adds no bytes.
                if (!Enum.TryParse(token, ignoreCase: true, result: out eType)) return false;

                // Each branch reads its operands with ++i; ElementAtOrDefault returns null past
                // the end, which makes TryParse fail instead of throwing.
                if (eType == UserExprElementType.MODULE)
                {
                    byte modId;
                    // Module id must fit in a byte, 0 to 255.
                    if (!byte.TryParse(tokenLists.ElementAtOrDefault(++i), out modId)) return false;

                    UserExprModuleType modType;
                    if (!Enum.TryParse(tokenLists.ElementAtOrDefault(++i), ignoreCase: true, result: out modType)) return false;

                    ushort offset;
                    if (!ushort.TryParse(tokenLists.ElementAtOrDefault(++i), out offset)) return false;

                    UserExprDataType dataType;
                    if (!Enum.TryParse(tokenLists.ElementAtOrDefault(++i), ignoreCase: true, result: out dataType)) return false;

                    // BitConverter returns the ushort in host order; on a little-endian host index
                    // 1 is the high byte and index 0 the low byte.
                    byte[] offsetByte = BitConverter.GetBytes(offset);
                    // The high byte is written first so that GetExpression_Raw's (high << 8) | low
                    // rebuilds the same offset.
                    byte offsetMsb = offsetByte.ElementAtOrDefault(1); 
                    byte offsetLsb = offsetByte.ElementAtOrDefault(0);

                    // Same six-byte MODULE layout that GetExpression_Raw reads.
                    byte[] bytes = { (byte)eType, modId, (byte)modType, offsetMsb, offsetLsb, (byte)dataType };
                    bufferNew.AddRange(bytes);
                }
                else if (eType == UserExprElementType.OP)
                {
                    UserExprOperatorType opType;
                    // Operator names are parsed as UserExprOperatorType members, matching the
                    // names GetExpression_Raw prints.
                    if (!Enum.TryParse(tokenLists.ElementAtOrDefault(++i), ignoreCase: true, result: out opType)) return false;

                    byte[] bytes = { (byte)eType, (byte)opType };
                    bufferNew.AddRange(bytes);
                }
                else if (eType == UserExprElementType.CAST)
                {
                    UserExprDataType dataType;
                    if (!Enum.TryParse(tokenLists.ElementAtOrDefault(++i), ignoreCase: true, result: out dataType)) return false;

                    byte[] bytes = { (byte)eType, (byte)dataType };
                    bufferNew.AddRange(bytes);
                }
                else if (eType == UserExprElementType.AGG)
                {
                    byte groupId;
                    if (!byte.TryParse(tokenLists.ElementAtOrDefault(++i), out groupId)) return false;

                    byte[] bytes = { (byte)eType, groupId };
                    bufferNew.AddRange(bytes);
                }
                else if (eType == UserExprElementType.NUM)
                {
                    // The literal's data type token comes before its value and fixes its encoded
                    // width.
                    UserExprDataType dataType;
                    if (!Enum.TryParse(tokenLists.ElementAtOrDefault(++i), ignoreCase: true, result: out dataType)) return false;

                    // Tag and type bytes are appended before the value is parsed; a later failure
                    // discards the whole list anyway.
                    bufferNew.Add((byte)eType);
                    bufferNew.Add((byte)dataType);

                    // The value must fit the named type; for example, "NUM, UINT8, 300" fails
                    // because 300 is over byte's range.
                    switch (dataType)
                    {
                        case UserExprDataType.INT8:
                            {
                                sbyte value;
                                if (!sbyte.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.Add((byte)value);
                            }
                            break;
                        case UserExprDataType.UINT8:
                            {
                                byte value;
                                if (!byte.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.Add(value);
                            }
                            break;
                        case UserExprDataType.INT16:
                            {
                                short value;
                                if (!short.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                // Reversed to most-significant-first, the order the readers
                                // expect.
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        case UserExprDataType.UINT16:
                            {
                                ushort value;
                                if (!ushort.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        case UserExprDataType.INT32:
                            {
                                int value;
                                if (!int.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        case UserExprDataType.UINT32:
                            {
                                uint value;
                                if (!uint.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        case UserExprDataType.INT64:
                            {
                                long value;
                                if (!long.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        case UserExprDataType.UINT64:
                            {
                                ulong value;
                                if (!ulong.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        case UserExprDataType.FLOAT32:
                            {
                                float value;
                                if (!float.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        case UserExprDataType.DOUBLE64:
                            {
                                double value;
                                if (!double.TryParse(tokenLists.ElementAtOrDefault(++i), out value)) return false;
                                bufferNew.AddRange(BitConverter.GetBytes(value).Reverse());
                            }
                            break;
                        // An unknown data type cannot be encoded because its width is unknown.
                        default:
                            return false;
                    }
                }
            }

            // The EOS terminator is always appended; both readers stop at it.
            bufferNew.Add((byte)UserExprElementType.EOS);

            // Only now is the out parameter given a value, after every token has parsed.
            buffer = bufferNew.ToArray();
            return true;
        }


        /// <summary>
        /// Not serialized, not shown and not copied by Duplicate, so a duplicate starts with a null
        /// Result.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public MeasuredUserExpr Result { get; set; }

        /// <summary>
        /// Renders BytesExpression in the spaced infix form that TrySetExpression_Alter parses.
        /// </summary>
        public string GetExpression_Alter() => ToExpressionString_Alter(BytesExpression);
        /// <summary>
        /// Tokenizes an infix expression by repeatedly matching an anchored pattern at the front of
        /// the remaining text, appending the element's bytes and cutting the match off. The tests
        /// run in a fixed order: AGG, module reference, cast, numeric literal, operator. Returns
        /// false, with buffer null, on the first text that matches nothing or fails to convert.
        /// </summary>
        public static bool TrySetExpression_Alter(string text, out byte[] buffer)
        {
            buffer = null;

            // Module reference such as GW[3,300,INT16]; the data-type pattern accepts only 8-, 16-
            // and 32-bit integers, FLOAT32 and DOUBLE64, so 64-bit integer module types cannot be
            // written in this form.
            Regex remPt = new Regex(@"^\s*(?<moduleType>PT|GW|CT1P|CT3P)\s*\[\s*(?<moduleID>\d+)\s*,\s*(?<offset>\d+)\s*,\s*(?<dataType>(U?INT(8|16|32))|FLOAT32|DOUBLE64)\s*\]", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            Regex remGroup = new Regex(@"^\s*AGG\s*\(\s*(?<value>\d+)\s*\)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            // A cast is a type name in parentheses; it is tested before the operator pattern so
            // "(INT16)" is not taken as an open bracket.
            Regex remType = new Regex(@"^\s*\(\s*(?<dataType>(U?INT(8|16|32))|FLOAT32|DOUBLE64)\s*\)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            Regex remOp = new Regex(@"^\s*(?<operator>\+|\-|\/|\*|\(|\))", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            // Optional sign, optional integer part, optional point and digits, optional exponent;
            // the sign lets a literal such as -3 be one token.
            Regex remVal = new Regex(@"^\s*[-+]?(\d+)?\.?\d+([eE][-+]?\d+)?", RegexOptions.Compiled | RegexOptions.IgnoreCase);

            // expr holds the text still to be read and shrinks after every match.
            string expr = text;

            var bytes = new List<byte>();
            // Remembers the kind of the last element and decides whether a following sign starts a
            // literal or is an operator.
            UserExprElementType? matchBefore = null;

            while (true)
            {
                // The loop ends normally only when all text has been consumed.
                if (String.IsNullOrEmpty(expr)) break;
                
                // Every pattern starts with ^, so a match always begins at the start of expr and
                // its length is exactly what to remove.
                if (remGroup.IsMatch(expr))
                {
                    matchBefore = UserExprElementType.AGG;

                    Match match = remGroup.Match(expr);
                    // Trim drops whitespace left between this element and the next.
                    expr = expr.Substring(match.Length).Trim();

                    byte value;
                    // Group ids above 255 fail here because the id is stored in one byte.
                    if (!byte.TryParse(match.Groups["value"].Value, out value)) return false;

                    byte[] convertByte = { (byte)UserExprElementType.AGG, value };
                    bytes.AddRange(convertByte);
                }
                else if (remPt.IsMatch(expr))
                {
                    matchBefore = UserExprElementType.MODULE;

                    Match match = remPt.Match(expr);
                    // The text is cut before the parts are converted; a conversion failure below
                    // still returns false.
                    expr = expr.Substring(match.Length).Trim();

                    byte modID;
                    // The module id is kept as written; only display forces PT's id to 0.
                    if (!byte.TryParse(match.Groups["moduleID"].Value, out modID)) return false;

                    UserExprModuleType modType;
                    if (!Enum.TryParse(match.Groups["moduleType"].Value, ignoreCase: true, result: out modType)) return false;

                    ushort offset;
                    if (!ushort.TryParse(match.Groups["offset"].Value, out offset)) return false;

                    UserExprDataType dataType;
                    if (!Enum.TryParse(match.Groups["dataType"].Value, ignoreCase: true, result: out dataType)) return false;

                    // Same high-then-low offset split as TrySetExpression_Raw, on a little-endian
                    // host.
                    byte[] offsetByte = BitConverter.GetBytes(offset);
                    byte offsetMsb = offsetByte.ElementAtOrDefault(1);
                    byte offsetLsb = offsetByte.ElementAtOrDefault(0);

                    // Six-byte MODULE layout shared with both readers.
                    byte[] convertByte = { (byte)UserExprElementType.MODULE, modID, (byte)modType, offsetMsb, offsetLsb, (byte)dataType };
                    bytes.AddRange(convertByte);
                }
                else if (remType.IsMatch(expr))
                {
                    // A cast only records the target type; the expression it applies to follows as
                    // separate elements.
                    matchBefore = UserExprElementType.CAST;

                    Match match = remType.Match(expr);
                    expr = expr.Substring(match.Length).Trim();

                    UserExprDataType dataType;
                    if (!Enum.TryParse(match.Groups["dataType"].Value, ignoreCase: true, result: out dataType)) return false;
                    
                    byte[] convertByte = { (byte)UserExprElementType.CAST, (byte)dataType };
                    bytes.AddRange(convertByte);
                }
                else if (remVal.IsMatch(expr) && (!matchBefore.HasValue || (matchBefore == UserExprElementType.OP && bytes.Last() != (byte)UserExprOperatorType.CloseBrackets)))
                {
                    // This branch runs only at the very start or right after an operator other
                    // than a close bracket. So in "2 * -3" the -3 is one literal, while in "x - 3"
                    // or ") - 3" the minus becomes Subtraction; a number right after a module,
                    // cast, AGG or another number is not read here and fails unless it starts with
                    // an operator.
                    matchBefore = UserExprElementType.NUM;

                    Match match = remVal.Match(expr);
                    expr = expr.Substring(match.Length).Trim();

                    // match.Value still holds any leading whitespace the pattern consumed; the
                    // default integer parsing accepts surrounding whitespace.
                    string val = match.Value;

                    // The NUM tag goes first, then the chosen type byte and the value.
                    bytes.Add((byte)UserExprElementType.NUM);

                    // The narrowest type that parses wins, unsigned before signed at each width:
                    // 200 becomes UINT8, -5 INT8, 300 UINT16, -300 INT16, and so on up to 64 bits.
                    byte valByte;
                    sbyte valSByte;
                    ushort valUShort;
                    short valShort;
                    uint valUInt;
                    int valInt;
                    ulong valULong;
                    long valLong;
                    float valFloat;
                    double valDouble;

                    //UINT8
                    if (byte.TryParse(val, out valByte))
                    {
                        // Integer parsing rejects a decimal point or exponent, so "1.5" and "1e3"
                        // skip every integer case and reach the floating-point tests.
                        bytes.Add((byte)UserExprDataType.UINT8);
                        bytes.Add(valByte);
                    }
                    //INT8
                    else if (sbyte.TryParse(val, out valSByte))
                    {
                        bytes.Add((byte)UserExprDataType.INT8);
                        bytes.Add((byte)valSByte);
                    }
                    //UINT16
                    else if (ushort.TryParse(val, out valUShort))
                    {
                        bytes.Add((byte)UserExprDataType.UINT16);
                        bytes.AddRange(BitConverter.GetBytes(valUShort).Reverse());
                    }
                    //INT16
                    else if (short.TryParse(val, out valShort))
                    {
                        bytes.Add((byte)UserExprDataType.INT16);
                        bytes.AddRange(BitConverter.GetBytes(valShort).Reverse());
                    }
                    //UINT32
                    else if (uint.TryParse(val, out valUInt))
                    {
                        bytes.Add((byte)UserExprDataType.UINT32);
                        bytes.AddRange(BitConverter.GetBytes(valUInt).Reverse());
                    }
                    //INT32
                    else if (int.TryParse(val, out valInt))
                    {
                        bytes.Add((byte)UserExprDataType.INT32);
                        bytes.AddRange(BitConverter.GetBytes(valInt).Reverse());
                    }
                    //UINT64
                    else if (ulong.TryParse(val, out valULong))
                    {
                        bytes.Add((byte)UserExprDataType.UINT64);
                        bytes.AddRange(BitConverter.GetBytes(valULong).Reverse());
                    }
                    //INT64
                    else if (long.TryParse(val, out valLong))
                    {
                        bytes.Add((byte)UserExprDataType.INT64);
                        bytes.AddRange(BitConverter.GetBytes(valLong).Reverse());
                    }
                    //FLOAT32
                    else if (float.TryParse(val, out valFloat) && double.TryParse(val, out valDouble) && double.Parse(valFloat.ToString("R")) == valDouble)
                    {
                        // FLOAT32 is chosen only when the float's round-trip string parses to
                        // exactly the same double as the text. For example, "1.5" qualifies, while
                        // "0.123456789" does not, because the float's "R" text differs from it,
                        // and is stored as DOUBLE64.
                        bytes.Add((byte)UserExprDataType.FLOAT32);
                        bytes.AddRange(BitConverter.GetBytes(valFloat).Reverse());
                    }
                    //DOUBLE64
                    else if (double.TryParse(val, out valDouble))
                    {
                        bytes.Add((byte)UserExprDataType.DOUBLE64);
                        bytes.AddRange(BitConverter.GetBytes(valDouble).Reverse());
                    }
                    //패싱
                    else
                    {
                        // Reached only if the matched text parses as no numeric type.
                        return false;
                    }
                }
                else if (remOp.IsMatch(expr))
                {
                    // Recorded as OP so that the next element may be a signed literal, unless this
                    // operator is a close bracket.
                    matchBefore = UserExprElementType.OP;

                    Match match = remOp.Match(expr);
                    expr = expr.Substring(match.Length).Trim();

                    // The pattern allows only these six characters, so the default case is a
                    // guard.
                    switch (match.Groups["operator"].Value)
                    {
                        case "+":
                            bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Addition });
                            break;
                        case "-":
                            bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Subtraction });
                            break;
                        case "/":
                            bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Division });
                            break;
                        case "*":
                            bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Multiply });
                            break;
                        case "(":
                            bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.OpenBrackets });
                            break;
                        case ")":
                            bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.CloseBrackets });
                            break;
                        default:
                            return false;
                    }
                }
                else
                {
                    // Text that matches no pattern at the front of expr, including a number in a
                    // position where literals are not allowed, ends parsing with failure.
                    return false;
                }
            }

            //수식 종료
            bytes.Add((byte)UserExprElementType.EOS);
            // Only a fully consumed expression reaches here; EOS has just been appended.
            buffer = bytes.ToArray();

            return true;
        }

        /// <summary>
        /// Builds the infix text from expression bytes, separating elements with single spaces:
        /// modules as Type[id,offset,DataType], casts as (Type), groups as AGG(n), operators via
        /// ToDisplayString and numbers as their bare value.
        /// </summary>
        private static string ToExpressionString_Alter(byte[] bytes)
        {
            // StringBuilder avoids repeated string copies while the elements are appended.
            var text = new StringBuilder();

            for (int i = 0; i < bytes.Length; i++)
            {
                var byteEType = (UserExprElementType)bytes[i];

                // Stops at the first EOS without adding a separator, so no trailing space is left.
                if ((UserExprElementType)(byte)byteEType == UserExprElementType.EOS)
                {
                    return text.ToString();
                }

                // The separator goes before every element except the first.
                if (text.Length > 0) text.Append(" ");
                
                // Element widths match GetExpression_Raw: MODULE has 5 operand bytes, OP, CAST and
                // AGG 1, NUM 1 plus the literal's width.
                if (byteEType == UserExprElementType.MODULE)
                {
                    byte byteModId = bytes[i + 1];
                    UserExprModuleType byteModType = (UserExprModuleType)bytes[i + 2];
                    ushort byteOffset = (ushort)((bytes[i + 3] << 8) | bytes[i + 4]);
                    UserExprDataType byteDtType = (UserExprDataType)bytes[i + 5];

                    // As in the raw form, a PT reference is shown with id 0.
                    if (byteModType == UserExprModuleType.PT) byteModId = 0;

                    // Argument order puts the module type in front of the brackets, e.g.
                    // GW[3,300,INT16], matching the remPt pattern.
                    text.AppendFormat("{1}[{0},{2},{3}]", byteModId, byteModType, byteOffset, byteDtType);
                    i += 5;
                }
                else if (byteEType == UserExprElementType.OP)
                {
                    UserExprOperatorType byteOpType = (UserExprOperatorType)bytes[i + 1];

                    // ToDisplayString supplies the operator's text here, where the raw form uses
                    // the enum name.
                    text.AppendFormat("{0}", byteOpType.ToDisplayString());
                    i += 1;
                }
                else if (byteEType == UserExprElementType.CAST)
                {
                    UserExprDataType byteDtType = (UserExprDataType)bytes[i + 1];

                    // Parentheses around the type match the remType pattern.
                    text.AppendFormat("({0})", byteDtType);
                    i += 1;
                }
                else if (byteEType == UserExprElementType.AGG)
                {
                    byte groupId = bytes[i + 1];

                    // Matches the remGroup pattern, so the text can be parsed back.
                    text.AppendFormat("AGG({0})", groupId);
                    i += 1;
                }
                else if (byteEType == UserExprElementType.NUM)
                {
                    // Same width bookkeeping as GetExpression_Raw: one type byte plus the
                    // literal's size.
                    int skipIndex = 1;
                    UserExprDataType byteDtType = (UserExprDataType)bytes[i + 1];
                    object numValue = null;

                    switch (byteDtType)
                    {
                        case UserExprDataType.INT8:
                            {
                                skipIndex += (sizeof(sbyte) * 1);
                                numValue = (sbyte)bytes[i + 2];
                            }
                            break;
                        case UserExprDataType.UINT8:
                            {
                                skipIndex += (sizeof(byte) * 1);
                                numValue = bytes[i + 2];
                            }
                            break;
                        case UserExprDataType.INT16:
                            {
                                skipIndex += (sizeof(short) * 1);
                                numValue = BitConverter.ToInt16(bytes.Skip(i + 2).Take((sizeof(short) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.UINT16:
                            {
                                skipIndex += (sizeof(ushort) * 1);
                                numValue = BitConverter.ToUInt16(bytes.Skip(i + 2).Take((sizeof(ushort) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.INT32:
                            {
                                skipIndex += (sizeof(int) * 1);
                                numValue = BitConverter.ToInt32(bytes.Skip(i + 2).Take((sizeof(int) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.UINT32:
                            {
                                skipIndex += (sizeof(uint) * 1);
                                numValue = BitConverter.ToUInt32(bytes.Skip(i + 2).Take((sizeof(uint) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.INT64:
                            {
                                skipIndex += (sizeof(long) * 1);
                                numValue = BitConverter.ToInt64(bytes.Skip(i + 2).Take((sizeof(long) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.UINT64:
                            {
                                skipIndex += (sizeof(ulong) * 1);
                                numValue = BitConverter.ToUInt64(bytes.Skip(i + 2).Take((sizeof(ulong) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.FLOAT32:
                            {
                                skipIndex += (sizeof(float) * 1);
                                numValue = BitConverter.ToSingle(bytes.Skip(i + 2).Take((sizeof(float) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                        case UserExprDataType.DOUBLE64:
                            {
                                skipIndex += (sizeof(double) * 1);
                                numValue = BitConverter.ToDouble(bytes.Skip(i + 2).Take((sizeof(double) * 1)).Reverse().ToArray(), 0);
                            }
                            break;
                    }

                    // Only the value is written; its stored type is dropped. On reparse the
                    // narrowest fitting type is inferred again, so a NUM stored as INT32 5 comes
                    // back as UINT8 5.
                    text.AppendFormat("{1}", byteDtType, numValue);
                    // Moves i to the literal's last byte so the loop's increment reaches the next
                    // tag.
                    i += skipIndex;
                }
            }

            // Reached only when the buffer has no EOS byte.
            return text.ToString();
        }
        #endregion
        //-------------
        //하위 276byte

        public override string ToString()
        {
            // The item is represented by its Index alone.
            return this.Index.ToString();
        }
        #endregion
        #region new2

        /// <summary>
        /// Decoded from BytesDescription on every read and excluded from XML serialization.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Description")]
        public string Description => GetDescription();

        /// <summary>
        /// Decodes BytesDescription with the code page in EUC_KR_CODE_PAGE and keeps the text
        /// before the first NUL character. For example, bytes for "AB" followed by zeros give "AB".
        /// </summary>
        private string GetDescription()
        {
            // A null or empty description gives an empty string without touching the encoding.
            if (this.BytesDescription == null || this.BytesDescription.Length == 0) return String.Empty;

            string desc;

            try
            {
                // Looking up the code page can throw on runtimes that lack it; the catch below
                // turns that into an empty description.
                Encoding encoding = Encoding.GetEncoding(EUC_KR_CODE_PAGE);
                // Split always returns at least one element, so FirstOrDefault returns the text up
                // to the first NUL, or all of it when there is none.
                desc = encoding.GetString(this.BytesDescription).Split(new char[] { (char)0 }).FirstOrDefault() ?? String.Empty;
            }
            catch
            {
                // Any decoding failure is reported as an empty description, not an exception.
                desc = String.Empty;
            }

            return desc;
        }

        /// <summary>
        /// Creates a copy in which the three byte arrays are new arrays, so changing the copy's
        /// buffers leaves the source untouched; Result is not copied.
        /// </summary>
        public static ItemA2300UserExpr Duplicate(ItemA2300UserExpr data)
        {
            // A null source yields a null copy instead of throwing.
            if (data == null) return null;

            // The null-conditional ToArray keeps a null array null and otherwise copies its
            // contents.
            return new ItemA2300UserExpr()
            {
                IPAddress = data.IPAddress,
                Index = data.Index,
                Validity = data.Validity,
                DataType = data.DataType,
                GWModuleID = data.GWModuleID,
                FlowType = data.FlowType,
                UniqueNumber = data.UniqueNumber,
                ScaleIntegrate = data.ScaleIntegrate,
                VolumeIntegrate = data.VolumeIntegrate,
                ScaleGather = data.ScaleGather,
                VolumeGather = data.VolumeGather,
                BytesDescription = data.BytesDescription?.ToArray(),
                ExpressionType = data.ExpressionType,
                Version = data.Version,
                BytesFinalScale = data.BytesFinalScale?.ToArray(),
                BytesExpression = data.BytesExpression?.ToArray()
            };
        }
        #endregion
    }
}
