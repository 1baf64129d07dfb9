/*
 * Turns the split command tokens into a DataInfo. ArrayToDataInfo picks a parser by matching the
 * handler's lowercased method name to FuncName. Each parser walks the tokens by position, skipping
 * the keyword at index 0. Addresses and lengths are parsed as decimal UInt32, and write values as
 * hex of at most four digits. The first bad token ends parsing and returns a new DataInfo that
 * carries only an error message, which the handlers check before using any other field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace LanvoNix.View.A3300EN.MainDsp
{
    /// <summary>
    /// Parse result; ReadLength 256 and RepeatCnt 1 remain in effect when the matching tokens are
    /// absent.
    /// </summary>
    public class DataInfo
    {
        public UInt32   Address { get; set; }
        public UInt32   Offset  { get; set; }
        public UInt32   ReadLength { get; set; } = 256;
        public UInt32   RepeatCnt { get; set; } = 1;
        public UInt16[] Buffer { get; set; }
        public string   Error { get; set; }
    }

    public static class InputToDataSet
    {
        /// <summary>
        /// Accepts one to four hex digits with an optional 0x or 0X prefix, so every match fits in
        /// UInt16: "0x1F" and "ffff" pass, "12345" fails.
        /// </summary>
        public static readonly Regex REGEXHEX = new Regex(@"^(?:0[xX])?[0-9a-fA-F]{1,4}$");

        public static DataInfo ArrayToDataInfo(this Array it, ACommand cmd)
        {
            var ret   = new DataInfo();

            /// Function Name 유추
            if (!Enum.TryParse(cmd.FuncCmd.Method.Name.ToLower(), out FuncName funcName)) ret.Error = CommandFunction.INVALID_COMMAND;
            // If the name does not parse, funcName keeps the enum's default value, and unless that
            // matches a case below, the error set above is what is returned.
            switch (funcName)
            {
                case FuncName.proc_rd:
                case FuncName.proc_rdrp:
                    // The parser's result replaces ret entirely, including any error set above.
                    ret = GetReadInfo(cmd, it, funcName);
                    break;
                case FuncName.proc_wr:
                    ret = GetWriteInfo(cmd, it, funcName);
                    break;
                case FuncName.proc_wrr:
                    ret = GetWriteReadInfo(cmd, it, funcName);
                    break;
                // Names without a parser leave ret as an empty DataInfo or one holding the
                // invalid-command error.
                default:
                    break;

            }

            return ret;
        }

        /// <summary>
        /// rd <Addr> <length> (repeat count)
        /// </summary>
        private static DataInfo GetReadInfo(ACommand cmd, Array arr, FuncName funcName)
        {
            var ret = new DataInfo();
            // arr.Length includes the keyword, so with ParamCnt 1 a bare "rd" passes and keeps the
            // default address 0 and length 256, while rdrp (ParamCnt 3) rejects "rdrp 100".
            if (arr == null || arr.Length < cmd.ParamCnt) return new DataInfo() { Error = cmd.Usage + "\r\n" };

            // The positions come from the string-filtered sequence but GetValue reads arr
            // directly; they line up because Split output holds only strings.
            foreach (var info in arr.OfType<string>().Select((f, i) => new IndexedToken<string, Int32>(f, i)).ToList())
            {
                switch (info.idx)
                {
                    case 1:
                        // Decimal only, so "0x10" or "-1" is reported as an invalid address range.
                        if (!UInt32.TryParse(string.Format("{0}", arr.GetValue(info.idx)), out UInt32 init)) return new DataInfo() { Error = CommandFunction.INVALID_ADDRESS_RANGE };
                        ret.Address = init;
                        break;
                    case 2:
                        // Only the number format is checked here; no upper bound is applied to the
                        // length.
                        if (!UInt32.TryParse(string.Format("{0}", arr.GetValue(info.idx)), out UInt32 length)) return new DataInfo() { Error = CommandFunction.DATA_LENGTH_OUT_OF_RANGE };
                        ret.ReadLength = length;
                        break;
                    case 3:
                        // The fourth token is a repeat count only for rdrp; for rd it is ignored.
                        if (funcName != FuncName.proc_rdrp) break;
                        if (!UInt32.TryParse(string.Format("{0}", arr.GetValue(info.idx)), out UInt32 repeat)) return new DataInfo() { Error = CommandFunction.INVALID_DATASET };
                        ret.RepeatCnt = repeat;
                        break;
                    // Tokens beyond index 3 are ignored.
                    default:
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// wr <Addr> <Value>
        /// </summary>
        private static DataInfo GetWriteInfo(ACommand cmd, Array arr, FuncName funcName)
        {
            var ret = new DataInfo();
            var lstData = new List<UInt16>();

            // Unlike the read parser, this usage error is prefixed with "> ".
            if (arr == null || arr.Length < cmd.ParamCnt) return new DataInfo() { Error = "> " + cmd.Usage + "\r\n" };
            
            foreach (var info in arr.OfType<string>().Select((f, i) => new IndexedToken<string, Int32>(f, i)).ToList())
            {
                switch (info.idx)
                {
                    case 1:
                        if (!UInt32.TryParse(string.Format("{0}", arr.GetValue(info.idx)), out UInt32 init)) return new DataInfo() { Error = CommandFunction.INVALID_ADDRESS_RANGE };
                        ret.Address = init; break;
                    case 2:
                        // Validating against REGEXHEX first means the base-16 conversion below
                        // cannot fail on format or overflow.
                        if (!REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(info.idx)))) return new DataInfo() { Error = CommandFunction.INVALID_DATASET };
                        var value = Convert.ToUInt16(string.Format("{0}", arr.GetValue(info.idx)), 16);
                        lstData.Add(value);
                        break;
                    default:
                        break;
                }

                // Every token from index 3 on is appended as another value, e.g. "wr 100 1 2 A"
                // gives Buffer [1, 2, 10].
                if (info.idx >= 3)
                {
                    if (!REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(info.idx)))) return new DataInfo() { Error = CommandFunction.INVALID_DATASET };
                    var value = Convert.ToUInt16(string.Format("{0}", arr.GetValue(info.idx)), 16);
                    lstData.Add(value);
                }
     
            }

            // Buffer stays null when no values were given (for example "wr 100"), which makes
            // Proc_Wr use the single-argument write.
            if (lstData.Count > 0) ret.Buffer = lstData.ToArray();
            return ret;
        }

        /// <summary>
        /// wrr <Addr> <length> <Value>...
        /// </summary>
        private static DataInfo GetWriteReadInfo(ACommand cmd, Array arr, FuncName funcName)
        {
            var ret = new DataInfo();
            var lstData = new List<UInt16>();

            // ParamCnt 3 lets "wrr 100 4" through with no values, so nothing but the address is
            // written before the read-back.
            if (arr == null || arr.Length < cmd.ParamCnt) return new DataInfo() { Error = "> " + cmd.Usage + "\r\n" };

            foreach (var info in arr.OfType<string>().Select((f, i) => new IndexedToken<string, Int32>(f, i)).ToList())
            {
                switch (info.idx)
                {
                    case 1:
                        if (!UInt32.TryParse(string.Format("{0}", arr.GetValue(info.idx)), out UInt32 init)) return new DataInfo() { Error = CommandFunction.INVALID_ADDRESS_RANGE };
                        ret.Address = init; break;
                    case 2:
                        if (!UInt32.TryParse(string.Format("{0}", arr.GetValue(info.idx)), out UInt32 length)) return new DataInfo() { Error = CommandFunction.DATA_LENGTH_OUT_OF_RANGE };
                        ret.ReadLength = length; break;
                    case 3:
                        // Values begin at index 3, after the length: "wrr 100 4 FF 1" gives
                        // Address 100, ReadLength 4 and Buffer [255, 1].
                        if (!REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(info.idx)))) return new DataInfo() { Error = CommandFunction.INVALID_DATASET };
                        var value1 = Convert.ToUInt16(string.Format("{0}", arr.GetValue(info.idx)), 16);
                        lstData.Add(value1);
                        break;
                    default:
                        break;
                }

                if (info.idx >= 4)
                {
                    if (!REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(info.idx)))) return new DataInfo() { Error = CommandFunction.INVALID_DATASET };
                    var value2 = Convert.ToUInt16(string.Format("{0}", arr.GetValue(info.idx)), 16);
                    lstData.Add(value2);
                }
                
            }

            if (lstData.Count > 0) ret.Buffer = lstData.ToArray();
            return ret;
        }
    }
}
