/*
 * Converts user expressions over gateway channels between editable text such as "T1 * 2" and a
 * byte form whose elements each start with a UserExprElementType tag and which ends with EOS; it
 * also formats measured values for display. TryConvertExpressionToBytes tokenizes text with the
 * anchored regexes plus TryParseNum and TryParseOp, ToExpressionString turns bytes back into text,
 * and GetListPair scans the same bytes for gateway channel references. All three walk one layout:
 * a channel element takes six bytes, operator, cast and AGG elements take two, and a number takes
 * its tag, a type byte and a value sized by that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.UserExpr;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    static class _Extensions
    {
        /// <summary>
        /// Prefixes for the messages TryConvertExpressionToBytes returns through errorMessage; the
        /// offending token or the list of channel tags is appended after each.
        /// </summary>
        const string Unrecognized = "It contains a unrecognized strings. ― ";
        const string Included = "Following tags should be included. ― ";
        const string Excluded = "Following tags should not be included. ― ";
        /// <summary>
        /// Shown by the display helpers when there is no value or its data type isn't one they
        /// format.
        /// </summary>
        const string TextInvalid = "―";

        /// <summary>
        /// Channel token: "T" followed by the decimal channel number.
        /// </summary>
        static readonly Regex RegexModule = new Regex(@"^\s*(?<moduleType>T)(?<offset>\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Every pattern is anchored with ^ and skips leading spaces, so it matches only at the
        /// front of the remaining text. Case is ignored, so "agg( 3 )" matches.
        /// </summary>
        static readonly Regex RegexAgg = new Regex(@"^\s*AGG\s*\(\s*(?<value>\d+)\s*\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Only these type names are casts, so "(INT64)" is not read as one: its "(" is taken as an
        /// operator and the rest is reported as unrecognized.
        /// </summary>
        static readonly Regex RegexCast = new Regex(@"^\s*\(\s*(?<dataType>(U?INT(8|16|32))|FLOAT32|DOUBLE64)\s*\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        static readonly Regex RegexOp = new Regex(@"^\s*(?<operator>\+|\-|\/|\*|\(|\))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Optional sign, optional integer part, optional point, digits and optional exponent, e.g.
        /// "-12", ".5" or "3e2"; the whole match, sign included, goes to TryParseNum.
        /// </summary>
        static readonly Regex RegexNum = new Regex(@"^\s*[-+]?(\d+)?\.?\d+([eE][-+]?\d+)?", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Maps a gateway channel's data type to an expression data type. No value and any unlisted
        /// type give INT16, and Binary is treated as UINT16.
        /// </summary>
        internal static UserExprDataType Interpret(this GatewayDataType? value)
        {
            if (!value.HasValue) return UserExprDataType.INT16;

            switch (value.Value)
            {
                case GatewayDataType.INT16: return UserExprDataType.INT16;
                case GatewayDataType.UINT16: return UserExprDataType.UINT16;
                case GatewayDataType.INT32: return UserExprDataType.INT32;
                case GatewayDataType.UINT32: return UserExprDataType.UINT32;
                case GatewayDataType.FLOAT32: return UserExprDataType.FLOAT32;
                case GatewayDataType.Binary: return UserExprDataType.UINT16;

                default: return UserExprDataType.INT16;
            }
        }

        /// <summary>
        /// Lists each gateway channel referenced in it's expression bytes as an InnerPair tagged
        /// with it.Index, sorted by InnerPair's default comparison. Non-channel elements are
        /// skipped by length only, and the scan stops at EOS or at the end of the array.
        /// </summary>
        internal static List<InnerPair> GetListPair(this ItemA2300UserExprAlter it)
        {
            byte[] bytes = it.BytesExpression;
            List<InnerPair> pairs = new List<InnerPair>();

            for (int i = 0; i < bytes.Length; i++)
            {
                UserExprElementType et = (UserExprElementType)bytes[i];

                if (et == UserExprElementType.EOS) break;
                else if (et == UserExprElementType.MODULE)
                {
                    byte chStreamID = bytes[i + 1];
                    UserExprModuleType mt = (UserExprModuleType)(bytes[i + 2]);
                    // The channel number is stored high byte first, so 0x01 then 0x2C gives 300.
                    UInt16 ch = (UInt16)((bytes[i + 3] << 8) | (bytes[i + 4]));

                    if (mt == UserExprModuleType.GW)
                        pairs.Add(new InnerPair { ExprIndex = it.Index, GWModuleID = chStreamID, ChannelID = ch });

                    // Adds five, and the loop adds one more, which moves past all six bytes of the
                    // channel element. Operator, cast and AGG elements likewise use i++ plus the
                    // loop step for their two bytes.
                    i += (1 + 1 + 1 + 2);
                }
                else if (et == UserExprElementType.OP) i++;
                else if (et == UserExprElementType.CAST) i++;
                else if (et == UserExprElementType.AGG) i++;
                else if (et == UserExprElementType.NUM)
                {
                    // Starts at one for the type byte, the switch adds the value width, and the
                    // loop step covers the NUM tag, so a UINT16 number moves i on by four in
                    // total.
                    int inc = 1;    // NUM flag + CastingType

                    UserExprDataType st = (UserExprDataType)(bytes[i + 1]);
                    switch (st)
                    {
                        case UserExprDataType.INT8: inc += 1; break;
                        case UserExprDataType.UINT8: inc += 1; break;
                        case UserExprDataType.INT16: inc += 2; break;
                        case UserExprDataType.UINT16: inc += 2; break;
                        case UserExprDataType.INT32: inc += 4; break;
                        case UserExprDataType.UINT32: inc += 4; break;
                        case UserExprDataType.INT64: inc += 8; break;
                        case UserExprDataType.UINT64: inc += 8; break;
                        case UserExprDataType.FLOAT32: inc += 4; break;
                        case UserExprDataType.DOUBLE64: inc += 8; break;
                    }

                    i += inc;
                }
            }

            pairs.Sort();

            return pairs;
        }

        /// <summary>
        /// Turns expression bytes back into the text TryConvertExpressionToBytes accepts, with
        /// single spaces between tokens. It returns an empty string as soon as a channel names a
        /// stream ID other than moduleIDAssert or a module type other than GW.
        /// </summary>
        internal static string ToExpressionString(this byte[] bytes, ushort moduleIDAssert)
        {
            StringBuilder sb = new StringBuilder();

            for (int u = 0; u < bytes.Length; u++)
            {
                UserExprElementType et = (UserExprElementType)bytes[u];
                // The text built so far is returned at EOS; without EOS, the loop runs to the end
                // of the array and returns the same text.
                if (et == UserExprElementType.EOS) return sb.ToString();

                if (sb.Length > 0) sb.Append(" ");

                if (et == UserExprElementType.MODULE)
                {
                    byte chStreamID = bytes[u + 1];
                    UserExprModuleType mt = (UserExprModuleType)(bytes[u + 2]);
                    UInt16 ch = (UInt16)((bytes[u + 3] << 8) | (bytes[u + 4]));
                    UserExprDataType st = (UserExprDataType)(bytes[u + 5]);

                    if (chStreamID != moduleIDAssert) return string.Empty;
                    if (mt != UserExprModuleType.GW) return string.Empty;

                    sb.AppendFormat("T{0}", ch);
                    u += (1 + 1 + 1 + 2);
                }
                else if (et == UserExprElementType.OP)
                {
                    UserExprOperatorType op = (UserExprOperatorType)(bytes[u + 1]);
                    sb.AppendFormat("{0}", op.ToDisplayString());
                    u += 1;
                }
                else if (et == UserExprElementType.CAST)
                {
                    UserExprDataType st = (UserExprDataType)(bytes[u + 1]);
                    // Prints the enum name, e.g. "(FLOAT32)", which RegexCast reads back for the
                    // types it lists.
                    sb.AppendFormat("({0})", st);
                    u += 1;
                }
                else if (et == UserExprElementType.AGG)
                {
                    byte value = (bytes[u + 1]);
                    sb.AppendFormat("AGG({0})", value);
                    u += 1;
                }
                else if (et == UserExprElementType.NUM)
                {
                    int inc = 1;    // NUM flag + CastingType

                    UserExprDataType st = (UserExprDataType)(bytes[u + 1]);
                    object value = null;
                    switch (st)
                    {
                        case UserExprDataType.INT8: inc += 1; value = (sbyte)(bytes[u + 2]); break;
                        case UserExprDataType.UINT8: inc += 1; value = bytes[u + 2]; break;
                        // Values are stored most significant byte first. Reverse puts them in the
                        // order BitConverter reads on a little-endian host, so INT16 bytes 0x01
                        // 0x2C show as 300.
                        case UserExprDataType.INT16: inc += 2; value = BitConverter.ToInt16(bytes.Skip(u + 2).Take(2).Reverse().ToArray(), 0); break;
                        case UserExprDataType.UINT16: inc += 2; value = BitConverter.ToUInt16(bytes.Skip(u + 2).Take(2).Reverse().ToArray(), 0); break;
                        case UserExprDataType.INT32: inc += 4; value = BitConverter.ToInt32(bytes.Skip(u + 2).Take(4).Reverse().ToArray(), 0); break;
                        case UserExprDataType.UINT32: inc += 4; value = BitConverter.ToUInt32(bytes.Skip(u + 2).Take(4).Reverse().ToArray(), 0); break;
                        case UserExprDataType.INT64: inc += 8; value = BitConverter.ToInt64(bytes.Skip(u + 2).Take(8).Reverse().ToArray(), 0); break;
                        case UserExprDataType.UINT64: inc += 8; value = BitConverter.ToUInt64(bytes.Skip(u + 2).Take(8).Reverse().ToArray(), 0); break;
                        case UserExprDataType.FLOAT32: inc += 4; value = BitConverter.ToSingle(bytes.Skip(u + 2).Take(4).Reverse().ToArray(), 0); break;
                        case UserExprDataType.DOUBLE64: inc += 8; value = BitConverter.ToDouble(bytes.Skip(u + 2).Take(8).Reverse().ToArray(), 0); break;
                    }
                    // If the type byte isn't one of these, value stays null and prints as nothing,
                    // and u advances by only two bytes.
                    sb.AppendFormat("{0}", value);
                    u += inc;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Tokenizes text into expression bytes for gateway module moduleID and checks them against
        /// channels, whose keys are the channel numbers the expression must use and whose values
        /// give each channel's data type. A token error returns false at once, with buffer null.
        /// Otherwise buffer always gets the EOS-terminated bytes, and the result is true, with an
        /// empty errorMessage, only when the referenced channels equal the keys exactly. Empty text
        /// succeeds only if channels is empty.
        /// </summary>
        internal static bool TryConvertExpressionToBytes(this string text, byte moduleID, Dictionary<ushort, UserExprDataType> channels, out byte[] buffer, out string errorMessage)
        {
            buffer = null;

            List<ushort> chRef = new List<ushort>();
            string o = text;
            List<byte> bytes = new List<byte>();
            UserExprElementType? prev = null;

            while (true)
            {
                if (string.IsNullOrEmpty(o)) break;

                // Tests run in a fixed order: AGG, channel, cast, number, operator. Cast must
                // precede operator, or "(INT16)" would split into "(" and an unknown word.
                if (RegexAgg.IsMatch(o))
                {
                    prev = UserExprElementType.AGG;
                    Match m = RegexAgg.Match(o);
                    // The matched token is cut off and the rest trimmed, so each pass starts at
                    // the next token, and the loop ends when nothing is left.
                    o = o.Substring(m.Length).Trim();

                    byte v;
                    string value = m.Groups["value"].Value;
                    if (!byte.TryParse(value, out v))
                    {
                        errorMessage = Unrecognized + value;
                        return false;
                    }

                    // AGG's argument must fit in a byte: "AGG(300)" matches the pattern but fails
                    // here.
                    bytes.AddRange(new byte[] { (byte)UserExprElementType.AGG, v });
                }
                else if (RegexModule.IsMatch(o))
                {
                    prev = UserExprElementType.MODULE;
                    Match m = RegexModule.Match(o);
                    o = o.Substring(m.Length).Trim();

                    // Every channel token is written for the given moduleID and the GW module
                    // type; the text cannot name another module.
                    byte t0 = moduleID;
                    UserExprModuleType t1 = UserExprModuleType.GW;
                    UInt16 offset;

                    string value = m.Groups["offset"].Value;
                    if (!UInt16.TryParse(value, out offset))
                    {
                        errorMessage = Unrecognized + value;
                        return false;
                    }

                    if (!chRef.Contains(offset))
                        chRef.Add(offset);

                    UserExprDataType dataType;
                    // A channel missing from channels is still encoded, as INT16, and is later
                    // reported as one that should not be included.
                    if (!channels.TryGetValue(offset, out dataType))
                        dataType = UserExprDataType.INT16;

                    // On a little-endian host, GetBytes gives the low byte first, so t2 takes the
                    // high byte and t3 the low: T300 becomes 0x01, 0x2C, the order GetListPair and
                    // ToExpressionString read.
                    byte[] values = BitConverter.GetBytes(offset);
                    byte t2 = values.ElementAtOrDefault(1);
                    byte t3 = values.ElementAtOrDefault(0);
                    byte t4 = (byte)dataType;

                    bytes.AddRange(new byte[] { (byte)UserExprElementType.MODULE, t0, (byte)t1, t2, t3, t4 });
                }
                else if (RegexCast.IsMatch(o))
                {
                    prev = UserExprElementType.CAST;
                    Match m = RegexCast.Match(o);
                    o = o.Substring(m.Length).Trim();

                    UserExprDataType dataType;
                    string value = m.Groups["dataType"].Value;
                    // Case is ignored, so "(float32)" gives the same byte as "(FLOAT32)".
                    if (!UserExprDataType.TryParse(value, true, out dataType))
                    {
                        errorMessage = Unrecognized + value;
                        return false;
                    }

                    bytes.AddRange(new byte[] { (byte)UserExprElementType.CAST, (byte)dataType });
                }
                else if (RegexNum.IsMatch(o) && (prev == null || (prev == UserExprElementType.OP && bytes[bytes.Count - 1] != (byte)UserExprOperatorType.CLOSE)))
                {
                    // A number is read only at the start or right after an operator other than
                    // ")". Elsewhere the text goes to the operator test, so in "T1 -2" the minus
                    // is subtraction and "2" is then read as a number.
                    prev = UserExprElementType.NUM;
                    Match m = RegexNum.Match(o);
                    o = o.Substring(m.Length).Trim();

                    string capture = m.Value;

                    bytes.Add((byte)UserExprElementType.NUM);

                    List<byte> interim;
                    if (!TryParseNum(capture, out interim))
                    {
                        errorMessage = Unrecognized + capture;
                        return false;
                    }

                    bytes.AddRange(interim);
                }
                else if (RegexOp.IsMatch(o))
                {
                    prev = UserExprElementType.OP;
                    Match m = RegexOp.Match(o);
                    o = o.Substring(m.Length).Trim();

                    string capture = m.Groups["operator"].Value;

                    List<byte> interim;
                    if (!TryParseOp(capture, out interim))
                    {
                        errorMessage = Unrecognized + capture;
                        return false;
                    }

                    bytes.AddRange(interim);
                }
                else
                {
                    // Nothing matched, so the message quotes the remaining text up to its first
                    // space.
                    errorMessage = Unrecognized + o.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                    return false;
                }
            }

            // EOS is appended and buffer set before the channel check, so a buffer is returned
            // even when that check fails.
            bytes.Add((byte)UserExprElementType.EOS);
            buffer = bytes.ToArray();

            StringBuilder sb = new StringBuilder();

            // Example: channels {1, 2, 5} with text "T1 + T7" report "T2, T5" as missing and "T7"
            // as extra, each sorted ascending on its own prefixed line.
            List<ushort> shouldBeInclude = channels.Keys.Except(chRef).OrderBy(f => f).ToList();
            if (shouldBeInclude.Count > 0) sb.AppendLine(string.Format("{0}T{1}", Included, string.Join(", T", shouldBeInclude)));

            List<ushort> shouldBeExclude = chRef.Except(channels.Keys).OrderBy(f => f).ToList();
            if (shouldBeExclude.Count > 0) sb.AppendLine(string.Format("{0}T{1}", Excluded, string.Join(", T", shouldBeExclude)));

            errorMessage = sb.ToString();

            if (sb.Length > 0) return false;

            return true;
        }

        /// <summary>
        /// Writes a type byte followed by the value, most significant byte first on a little-endian
        /// host, using the first type that parses, in the order UINT8, INT8, UINT16, INT16, UINT32,
        /// INT32, UINT64, INT64, FLOAT32, DOUBLE64. "200" becomes UINT8, "-5" INT8, "300" UINT16,
        /// and "1.5" or "3e2" become FLOAT32, because the integer parsers reject a point or an
        /// exponent.
        /// </summary>
        private static bool TryParseNum(string capture, out List<byte> bytes)
        {
            bytes = new List<byte>();

            byte uint8;
            if (byte.TryParse(capture, out uint8))
            {
                bytes.Add((byte)UserExprDataType.UINT8);
                bytes.Add(uint8);
                return true;
            }

            sbyte int8;
            if (sbyte.TryParse(capture, out int8))
            {
                bytes.Add((byte)UserExprDataType.INT8);
                bytes.Add((byte)int8);
                return true;
            }

            UInt16 uint16;
            if (UInt16.TryParse(capture, out uint16))
            {
                bytes.Add((byte)UserExprDataType.UINT16);
                bytes.AddRange(BitConverter.GetBytes(uint16).Reverse());
                return true;
            }

            Int16 int16;
            if (Int16.TryParse(capture, out int16))
            {
                bytes.Add((byte)UserExprDataType.INT16);
                bytes.AddRange(BitConverter.GetBytes(int16).Reverse());
                return true;
            }

            UInt32 uint32;
            if (UInt32.TryParse(capture, out uint32))
            {
                bytes.Add((byte)UserExprDataType.UINT32);
                bytes.AddRange(BitConverter.GetBytes(uint32).Reverse());
                return true;
            }

            Int32 int32;
            if (Int32.TryParse(capture, out int32))
            {
                bytes.Add((byte)UserExprDataType.INT32);
                bytes.AddRange(BitConverter.GetBytes(int32).Reverse());
                return true;
            }

            UInt64 uint64;
            if (UInt64.TryParse(capture, out uint64))
            {
                bytes.Add((byte)UserExprDataType.UINT64);
                bytes.AddRange(BitConverter.GetBytes(uint64).Reverse());
                return true;
            }

            Int64 int64;
            if (Int64.TryParse(capture, out int64))
            {
                bytes.Add((byte)UserExprDataType.INT64);
                bytes.AddRange(BitConverter.GetBytes(int64).Reverse());
                return true;
            }

            Single sin;
            if (Single.TryParse(capture, out sin))
            {
                bytes.Add((byte)UserExprDataType.FLOAT32);
                bytes.AddRange(BitConverter.GetBytes(sin).Reverse());
                return true;
            }

            Double doub;
            if (Double.TryParse(capture, out doub))
            {
                bytes.Add((byte)UserExprDataType.DOUBLE64);
                bytes.AddRange(BitConverter.GetBytes(doub).Reverse());
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps each of the six characters RegexOp captures to the OP tag and its operator code;
        /// any other string returns false with an empty list.
        /// </summary>
        private static bool TryParseOp(string capture, out List<byte> interim)
        {
            interim = new List<byte>();

            switch (capture)
            {
                case "+":
                    interim.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.ADD }); return true;
                case "-":
                    interim.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.SUB }); return true;
                case "/":
                    interim.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.DIV }); return true;
                case "*":
                    interim.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.MUL }); return true;
                case "(":
                    interim.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.OPEN }); return true;
                case ")":
                    interim.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.CLOSE }); return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a dash when it is null, the validity's display text when it is not Valid,
        /// GetValue's ToString for each listed data type, and a dash for any other type.
        /// </summary>
        public static string ToDisplayString(this Modbus.A2300.Measured.MeasuredUserExpr it)
        {
            if (it == null) return TextInvalid;
            if (it.Validity != UserExprValidityType.Valid) return it.Validity.ToDisplayString();

            switch (it.DataType)
            {
                case UserExprDataType.INT8:
                case UserExprDataType.UINT8:
                case UserExprDataType.INT16:
                case UserExprDataType.UINT16:
                case UserExprDataType.INT32:
                case UserExprDataType.UINT32:
                case UserExprDataType.INT64:
                case UserExprDataType.UINT64:
                    return it.GetValue().ToString();
                case UserExprDataType.FLOAT32:
                    return it.GetValue().ToString();
                case UserExprDataType.DOUBLE64:
                    return it.GetValue().ToString();
            }

            return TextInvalid;
        }

        public static string ToDisplayString(this Modbus.A2300.UserExpr.MeasuredGWChannel it)
        {
            if (it == null) return TextInvalid;

            switch (it.DataType)
            {
                case GatewayDataType.INT16:
                case GatewayDataType.UINT16:
                case GatewayDataType.INT32:
                case GatewayDataType.UINT32:
                case GatewayDataType.Binary:
                    return it.GetValue().ToString();
                case GatewayDataType.FLOAT32:
                    return it.GetValue().ToString();
            }

            return TextInvalid;
        }

        /// <summary>
        /// Shows the raw bytes as two uppercase hex digits each, with a space after the first two
        /// bytes: 01 2C 00 FF gives "012C 00FF".
        /// </summary>
        public static string ToDisplayStringWithHex(this Modbus.A2300.UserExpr.MeasuredGWChannel it)
        {
            if (it == null) return TextInvalid;

            List<string> test = it.BytesValue.Select(f => f.ToString("X2")).ToList();
            // Needs at least two bytes, since List.Insert throws when the index is beyond the
            // count; with exactly two bytes, the text ends with the space.
            test.Insert(2, " ");

            return string.Join(string.Empty, test);
        }
    }
}
