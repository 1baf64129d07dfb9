/*
 * Translates the legacy module special custom expression between its stored form and its display
 * form. The stored form is ASCII text made of MOD(moduleID, offset, dataType) references, numbers
 * and operators. The display form replaces each reference with T and a channel number.
 * ToExpressionString and GetListPair read stored bytes, and TryConvertExpressionToBytes writes
 * them. All three use one scanning loop: match a regex at the start of the remaining text, cut off
 * the match, trim, and repeat until the text is empty or nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.A2500.Custom;

namespace LanvoNix.View.A2500.ModuleSpecial
{
    /// <summary>
    /// 시리얼번호 B.E. 1.24.0614.19689 이전까지만,
    /// 모듈 스페셜 커스텀 계산식의 문자열 표기를 위해 사용한 확장메소드 집합
    /// </summary>
    public static class _ExtensionsSpecial
    {
        // 시리얼 번호 B.E. 1.24.0614.19689 이전까지만, RegexModuleCommon 사용.
        private static readonly Regex RegexModuleCommon = new Regex
        (
            @"^\s*MOD\((?<moduleID>[0-3]?\d)\,\s*(?<offset>1[2-9][02468]|2[0-3][02468])\,\s*(?<dataType>\d)\)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled
        );

        /// <summary>
        /// Accepts any number of digits after T; TryConvertExpressionToBytes range-checks the
        /// channel afterwards, so T999 matches here but is rejected there.
        /// </summary>
        private static readonly Regex RegexModuleSpecific = new Regex
        (
            @"^\s*T(?<channel>\d+)",    // 현재 체계 "T" (serial B.E. 1.24.0614.19689 이전까지만)
            RegexOptions.IgnoreCase | RegexOptions.Compiled
        );

        /// <summary>
        /// Each operator is a single character, and parentheses are passed through as ordinary
        /// tokens.
        /// </summary>
        private static readonly Regex RegexOp = new Regex      // operator
        (
            @"^\s*(?<operator>\+|\-|\/|\*|\(|\))",
            RegexOptions.IgnoreCase | RegexOptions.Compiled
        );

        /// <summary>
        /// Requires at least one digit after the optional point, so "12", "-3" and ".5" match
        /// whole, while "5." matches only "5" and leaves "." to fail every branch. Callers test
        /// this before RegexOp, so a sign directly before digits joins the number: "T1 -2" scans as
        /// T1 and -2.
        /// </summary>
        private static readonly Regex RegexNum = new Regex      // number
        (
            @"^\s*[-+]?(\d+)?\.?\d+",
            RegexOptions.IgnoreCase | RegexOptions.Compiled
        );

        public const int EUC_KR_CODE_PAGE = 51949;

        // 기존 오류메시지 "It contains a unrecognized strings." 체계를 유지하며 혼선 방지하기 위해 Unrecognized를 그대로 유지.
        private const string Unrecognized = "It contains a unrecognized strings. ― ";

        /// <summary>
        /// Prefixes for the channel-set messages built at the end of TryConvertExpressionToBytes,
        /// one listing expected channels that are absent, the other listing present channels that
        /// were not expected.
        /// </summary>
        private const string Included = "Following tags should be included. ― ";
        private const string Excluded = "Following tags should not be included. ― ";



        /// <summary>
        /// 시리얼번호 B.E. 1.24.0614.19689 이전까지만, 모듈 스페셜 커스텀 수식 문자열 해석을 위해 사용.
        /// </summary>
        public static string ToExpressionString(this byte[] scriptOrig, ushort gWModuleID)
        {
            List<string> tokens = new List<string>();

            // Only the text before the first NUL is read, so padding after the expression in the
            // stored buffer is ignored; Split always yields at least one element, so text is never
            // null here.
            string text = Encoding.ASCII.GetString(scriptOrig).Split('\0').FirstOrDefault();
            while (true)
            {
                // Stops after the last token, and also when the whole stored text is empty or
                // whitespace, giving an empty result.
                if (string.IsNullOrWhiteSpace(text))
                {
                    break;
                }

                if (RegexModuleCommon.IsMatch(text))
                {
                    Match capture = RegexModuleCommon.Match(text);
                    text = text.Substring(capture.Length).Trim();
                    ushort matchedGwModuleID;
                    ushort matchedOffset;
                    ushort matchedDataType;

                    // A reference to any module other than gWModuleID ends the scan, so the result
                    // keeps only the tokens read before it and drops that reference.
                    if (!ushort.TryParse(capture.Groups["moduleID"].Value, out matchedGwModuleID) || gWModuleID != matchedGwModuleID) { break; }
                    if (!ushort.TryParse(capture.Groups["offset"].Value, out matchedOffset)) { break; }
                    if (!ushort.TryParse(capture.Groups["dataType"].Value, out matchedDataType)) { break; }


                    // 오프셋은 0x78(120)부터 채널당 2씩 증가하므로, 채널 번호로 환산한다.
                    int channelID = (matchedOffset - 0x78) / 0x02 + 1;

                    tokens.Add(string.Format("T{0}", channelID));
                }
                else if (RegexNum.IsMatch(text))
                {
                    Match capture = RegexNum.Match(text);
                    text = text.Substring(capture.Length).Trim();
                    string matched = capture.Value;

                    // A numeric match that no integer or floating type accepts ends the scan
                    // without an error.
                    if (!IsParsable(matched)) { break; }

                    tokens.Add(matched ?? "");
                }
                else if (RegexOp.IsMatch(text))
                {
                    Match capture = RegexOp.Match(text);
                    text = text.Substring(capture.Length).Trim();
                    string matched = capture.Groups["operator"].Value;

                    tokens.Add(matched ?? "");
                }
                else
                {
                    // Unrecognized text ends the scan silently; the caller receives only the
                    // tokens read before it.
                    break;
                }
            }

            // 1.24.0126.19777 버전을 시작으로 수식 계산은 아래를 사용해야 한다.
            return string.Join(" ", tokens.ToArray());
        }

        /// <summary>
        /// 모듈 스페셜 커스텀의 저장 필드인 SCRIPT_ORIG에 저장된 값을
        /// 사용 채널 목록으로 변환하는 작업 만을 담당하는 메소드.
        /// </summary>
        public static List<InnerGwFlowPair> GetListPair(this StuffCustomExpressionSetup it)
        {
            // Uses the same scan as ToExpressionString but keeps one entry per MOD reference and
            // does not filter by module ID. A channel referenced twice yields two entries.
            List<InnerGwFlowPair> volumes = new List<InnerGwFlowPair>();

            string text = Encoding.ASCII.GetString(it.Script).Split('\0').FirstOrDefault();
            while (true)
            {
                if (string.IsNullOrWhiteSpace(text))
                {
                    break;
                }

                if (RegexModuleCommon.IsMatch(text))
                {
                    Match capture = RegexModuleCommon.Match(text);
                    text = text.Substring(capture.Length).Trim();
                    ushort matchedModuleID;
                    ushort matchedOffset;
                    ushort matchedDataType;

                    if (!ushort.TryParse(capture.Groups["moduleID"].Value, out matchedModuleID)) { break; }
                    if (!ushort.TryParse(capture.Groups["offset"].Value, out matchedOffset)) { break; }
                    if (!ushort.TryParse(capture.Groups["dataType"].Value, out matchedDataType)) { break; }

                    // 오프셋은 0x78(120)부터 채널당 2씩 증가하므로, 채널 번호로 환산한다.
                    int channelID = (matchedOffset - 0x78) / 0x02 + 1;

                    // The channel comes from the same offset arithmetic as above, and the
                    // expression index is copied from the setup so that each entry can be traced
                    // back to its expression.
                    volumes.Add(
                        new InnerGwFlowPair
                        {
                            ExprIndex = it.Index,
                            GWModuleID = matchedModuleID,
                            ChannelID = (ushort)channelID
                        }
                    );

                }
                else if (RegexNum.IsMatch(text))
                {
                    // Numbers and operators are consumed only to move past them; they add nothing
                    // to the list, and an unparsable number ends the scan early.
                    Match capture = RegexNum.Match(text);
                    text = text.Substring(capture.Length).Trim();
                    string matched = capture.Value;

                    if (!IsParsable(matched)) { break; }
                }
                else if (RegexOp.IsMatch(text))
                {
                    Match capture = RegexOp.Match(text);
                    text = text.Substring(capture.Length).Trim();
                }
                else
                {
                    break;
                }
            }

            // 볼륨 페이지에서 물리채널 설정의 기준이 되는 리스트를 반환 한다.
            return volumes;

        }


        /// <summary>
        /// 시리얼번호 B.E. 1.24.0614.19689 이전까지만, 모듈 스페셜 커스텀 계산식 텍스트박스에 사용자가 수식을 입력하고 
        /// 나서 입력 값 체크 및 모듈 스페셜 커스텀의 저장 필드인 SCRIPT_ORIG에 변환 값을 저장 하기 위해 사용.
        /// </summary>
        public static bool TryConvertExpressionToBytes(
            this string textAltered,
            byte moduleID,
            Dictionary<ushort, CustomExprResultType> channels,
            out byte[] scriptOrig,
            out string errorMessage)
        {
            string text = textAltered;

            // Each channel is kept once here for the set comparison at the end, while every
            // occurrence still emits its own MOD reference.
            List<ushort> matchedChannel = new List<ushort>();
            List<string> parameters = new List<string>();
            scriptOrig = null;

            while (true)
            {
                // Null input ends at once and yields empty bytes, whereas whitespace-only input
                // matches no regex and falls through to the final else with an error.
                if (string.IsNullOrEmpty(text))
                {
                    break;
                }

                if (RegexModuleSpecific.IsMatch(text))
                {
                    Match capture = RegexModuleSpecific.Match(text);
                    text = text.Substring(capture.Length).Trim();

                    // The module ID written into every generated MOD reference.
                    byte stuff1 = moduleID;

                    string actual = capture.Groups["channel"].Value;

                    ushort channel;
                    if (!ushort.TryParse(actual, out channel)) { errorMessage = Unrecognized + actual; return false; }
                    // Limiting channels to 1 to 60 keeps the generated offset within 120 to 238,
                    // the range that RegexModuleCommon accepts when the bytes are read back.
                    if (!(1 <= channel && channel <= 60)) { errorMessage = Unrecognized + actual; return false; }
                    if (!matchedChannel.Contains(channel))
                        matchedChannel.Add(channel);

                    CustomExprResultType resultType;
                    // A channel missing from the dictionary is written with the Int16 data type,
                    // though the set comparison below still reports it as not expected.
                    if (!channels.TryGetValue(channel, out resultType))
                        resultType = CustomExprResultType.Int16;
                    
                    int offsetBase = 0x78;
                    int offsetPerChannel = 0x02;
                    int offsetPerData = offsetPerChannel * (channel - 1);
                    // Inverts the read-side arithmetic, e.g. T3 with moduleID 5 gives MOD(5, 124,
                    // n), where n is the numeric value of the channel's result type.
                    parameters.Add(string.Format("MOD({0}, {1}, {2})", stuff1, offsetBase + offsetPerData, (int)resultType));
                }
                else if (RegexNum.IsMatch(text))
                {
                    Match capture = RegexNum.Match(text);
                    text = text.Substring(capture.Length).Trim();
                    string matched = capture.Value;

                    if (!IsParsable(matched)) { errorMessage = Unrecognized + matched; return false; }

                    parameters.Add(matched ?? "");
                }
                else if (RegexOp.IsMatch(text))
                {
                    Match capture = RegexOp.Match(text);
                    text = text.Substring(capture.Length).Trim();
                    string matched = capture.Groups["operator"].Value;

                    parameters.Add(matched ?? "");
                }
                else
                {
                    // Reports only the first space-separated word of the remaining text, e.g. "abc
                    // + 1" gives the message prefix followed by "abc".
                    errorMessage = Unrecognized + text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                    return false;
                }
            }

            // 잃어버린 아이템 알려주기.
            StringBuilder sb = new StringBuilder();

            // Channels the dictionary expects but the expression omits, sorted, e.g. keys 1, 2, 5
            // against T1 give "Following tags should be included. ― T2, T5".
            List<ushort> missingChannels = channels.Keys.Except(matchedChannel).OrderBy(f => f).ToList();
            if (missingChannels.Count > 0) sb.AppendLine(string.Format("{0}T{1}", Included, string.Join(", T", missingChannels)));

            List<ushort> moreExistingChannels = matchedChannel.Except(channels.Keys).OrderBy(f => f).ToList();
            if (moreExistingChannels.Count > 0) sb.AppendLine(string.Format("{0}T{1}", Excluded, string.Join(", T", moreExistingChannels)));

            string exprString = string.Join(" ", parameters);
            // The bytes are assigned even when the set check fails, so a false return still
            // carries the converted expression.
            scriptOrig = Encoding.ASCII.GetBytes(exprString);

            errorMessage = sb.ToString();
            // Returns true only when neither message line was written, in which case errorMessage
            // is an empty string.
            return sb.Length <= 0;
        }


        /// <summary>
        /// 시리얼번호 B.E. 1.24.0614.19689 이전까지만, 모듈 스페셜 커스텀 사용함. 1.23.x.y 대의 스페셜 커스텀에서 이미 사용하던 기능.
        /// </summary>
        public static CustomExprResultType Interpret(this ModuleGwDataType? value)
        {
            // A missing data type, like any value not listed below, falls back to Int16.
            if (!value.HasValue) return CustomExprResultType.Int16;

            switch (value.Value)
            {
                case ModuleGwDataType.Int16: return CustomExprResultType.Int16;
                case ModuleGwDataType.UInt16: return CustomExprResultType.UInt16;
                case ModuleGwDataType.Int32: return CustomExprResultType.Int32;
                case ModuleGwDataType.UInt32: return CustomExprResultType.UInt32;
                case ModuleGwDataType.Float32: return CustomExprResultType.Float32;
                default: return CustomExprResultType.Int16;
            }
        }

        // 모듈 스페셜커스텀 수식 계산 문자열 파싱 작업을 위한 내부 메서드
        private static bool IsParsable(string capture)
        {
            // The types are tried from narrow to wide, so the call accepts whatever double
            // accepts, and the overloads without a culture argument parse with the current thread
            // culture.
            byte ub;
            if (byte.TryParse(capture, out ub)) return true;

            sbyte b;
            if (sbyte.TryParse(capture, out b)) return true;

            ushort us;
            if (ushort.TryParse(capture, out us)) return true;

            short s;
            if (short.TryParse(capture, out s)) return true;

            uint ui;
            if (uint.TryParse(capture, out ui)) return true;

            int i;
            if (int.TryParse(capture, out i)) return true;

            ulong ul;
            if (ulong.TryParse(capture, out ul)) return true;

            long l;
            if (long.TryParse(capture, out l)) return true;

            float f;
            if (float.TryParse(capture, out f)) return true;

            double d;
            if (double.TryParse(capture, out d)) return true;

            return false;
        }
    }
}
