/*
 * Implements the command handlers. Each handler parses the tokens into a DataInfo, returns its
 * error text if one is set, then reads or writes each device through WatchableHandlerRtu with an
 * A3300ENDsp bound to that device, wrapped in AResult.Try. Read output uses only the first
 * device's words: the start address in decimal, then four-digit hex words with GetReadIndex
 * choosing each separator. The static strings are the messages returned to the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3300EN.MainDsp;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300EN.MainDsp
{
    public class CommandFunction
    {
        // User Alert Message
        public static readonly string UNKWONERRORCODE                 = "Error--Unkwon Error Code\r\n";
        public static readonly string SUCCESSCODE                     = "Success Code\r\n";
        public static readonly string CLEARCODE                       = "Clear";
        public static readonly string DATA_LENGTH_OUT_OF_RANGE        = "Error--Data Length Out of Range\r\n";
        public static readonly string INVALID_DATASET                 = "Error--Invalid DataSet\r\n";
        public static readonly string INVALID_COMMAND                 = "Error--Invalid Command\r\n";
        public static readonly string INVALID_USAGE                   = "Check--Invalid Usage\r\n";
        public static readonly string INVALID_ADDRESS_RANGE           = "Error--Invaild Address Range\r\n";
        public static readonly string NOT_FOUND_DATA                  = "Error--Not Found Data\r\n";
        public static readonly string NOT_FOUND_READ_DATA             = "Error--Not Found Read Data\r\n";
        public static readonly string CANT_WRITE_DATA                 = "Error--Can't Write Data\r\n";
        public static readonly string END_REPEAT                      = "End Repeat\r\n";
        public static readonly string ABORT_REPEAT                    = "Abort Repeat\r\n";

        /// <summary>
        /// Passed as the second argument to every AResult.Try call in this class.
        /// </summary>
        private static bool _useAResultLog = true;
        
        /// <summary>
        /// Reads ReadLength words starting at Address (256 when no length is given) and formats the
        /// first result set.
        /// </summary>
        public string Proc_Rd(List<string> deviceAddresses, ACommand cmd, Array info, Int32 prarmCnt, Action<string, int> option)
        {
            // ArrayToDataInfo chooses its parser from this handler's method name, so renaming a
            // handler changes how its tokens are parsed.
            var inputInfo = info.ArrayToDataInfo(cmd);

            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;

            var rResult = AResult
                .Try<List<ushort[]>>(() => WatchableHandlerRtu
                .Create()
                .GetData(deviceAddresses, (d) =>
                {
                    var seq = new A3300ENDsp(d);
                    return seq.ReadData(inputInfo.Address, inputInfo.ReadLength);
                }), _useAResultLog);

            // An empty result list yields the not-found message rather than an index error on
            // Data[0].
            if (rResult.Data.Count == 0) return NOT_FOUND_DATA;

            // For address 100 and 12 words this gives "100 : \t", words 0–3 separated by two
            // spaces, a tab after word 4, then "\r\n110 : \t" after word 9, and two spaces after
            // word 11 before the final line break.
            return string.Format("{0} : \t", inputInfo.Address) + string.Join("", rResult.Data[0].Select((f,indx) => string.Format("{0:X4}{1}", f, GetReadIndex(rResult.Data[0].Length, indx, (int)inputInfo.Address)))) + "\r\n";

        }

        /// <summary>
        /// Performs one read immediately, then asks the caller through setRepeat to repeat it
        /// RepeatCnt times.
        /// </summary>
        public string Proc_RdRp(List<string> deviceAddresses, ACommand cmd, Array info, Int32 prarmCnt, Action<string, int> setRepeat)
        {
            var inputInfo = info.ArrayToDataInfo(cmd);

            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;

            var rResult = AResult
                .Try<List<ushort[]>>(() => WatchableHandlerRtu
                .Create()
                .GetData(deviceAddresses, (d) => 
                {
                    var seq = new A3300ENDsp(d);
                    return seq.ReadData(inputInfo.Address, inputInfo.ReadLength);
                }), _useAResultLog);

            // The repeated command is rebuilt as plain "rd", so repeats go through Proc_Rd, which
            // ignores the callback and does not re-arm the repeat.
            var newCmd = new[] {"rd", inputInfo.Address.ToString(), inputInfo.ReadLength.ToString()};
            // Invoked before the empty-result check, so the repeat is armed even when this first
            // read returned nothing.
            setRepeat?.Invoke(string.Join(" ", newCmd), (Int32)inputInfo.RepeatCnt);


            if (rResult.Data.Count == 0) return NOT_FOUND_DATA;

            return string.Format("{0} : \t", inputInfo.Address) + string.Join("", rResult.Data[0].Select((f,indx) => string.Format("{0:X4}{1}", f, GetReadIndex(rResult.Data[0].Length, indx, (int)inputInfo.Address)))) + "\r\n";
        }

        /// <summary>
        /// Writes the parsed hex values starting at Address on every device and reports only
        /// success or failure.
        /// </summary>
        public string Proc_Wr(List<string> deviceAddresses, ACommand cmd, Array info, Int32 prarmCnt, Action<string, int> option)
        {
            var inputInfo = info.ArrayToDataInfo(cmd);

            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;

            var wResult = AResult
                .Try<XBatchResult>(() => WatchableHandlerRtu
                .Create()
                .SetData(deviceAddresses, (d) =>
                {
                    var seq = new A3300ENDsp(d);
                    // With no value tokens the buffer is null and the single-argument WriteData
                    // overload is used; otherwise the buffer length is passed as the word count.
                    if (inputInfo.Buffer == null || inputInfo.Buffer.Length == 0) seq.WriteData(inputInfo.Address);
                    else seq.WriteData(inputInfo.Address, (UInt16)inputInfo.Buffer.Length , inputInfo.Buffer);
                }), _useAResultLog);

            // One failing device is enough to report CANT_WRITE_DATA, even if others succeeded.
            if (wResult.Data.Fail.Count > 0) return CANT_WRITE_DATA;

            return SUCCESSCODE;
        }

        /// <summary>
        /// Writes like Proc_Wr, then reads ReadLength words back from Address so the result can be
        /// checked.
        /// </summary>
        public string Proc_Wrr(List<string> deviceAddresses, ACommand cmd, Array info, Int32 prarmCnt, Action<string, int> option)
        {
            var inputInfo = info.ArrayToDataInfo(cmd);

            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;

            var wResult = AResult
                .Try<XBatchResult>(() => WatchableHandlerRtu
                .Create()
                .SetData(deviceAddresses, (d) =>
                {
                    var seq = new A3300ENDsp(d);
                    if (inputInfo.Buffer == null || inputInfo.Buffer.Length == 0) seq.WriteData(inputInfo.Address);
                    else seq.WriteData(inputInfo.Address, (UInt16)inputInfo.Buffer.Length, inputInfo.Buffer);
                } ), _useAResultLog);

            // The read-back is skipped when any write failed.
            if (wResult.Data.Fail.Count > 0) return CANT_WRITE_DATA;

            var ret = SUCCESSCODE;
            var rResult = AResult
                .Try<List<ushort[]>>(() => WatchableHandlerRtu
                .Create()
                .GetData(deviceAddresses, (d) =>
                {
                    var seq = new A3300ENDsp(d);
                    return seq.ReadData(inputInfo.Address, inputInfo.ReadLength);
                }), _useAResultLog);

            // A successful write with no read data returns the success text followed by the
            // not-found-read message.
            if (rResult.Data.Count == 0) return ret += NOT_FOUND_READ_DATA;

            ret += string.Format("{0} : \t", inputInfo.Address) + string.Join("", rResult.Data[0].Select((f, indx) => string.Format("{0:X4}{1}", f, GetReadIndex(rResult.Data[0].Length, indx, (int)inputInfo.Address)))) + "\r\n";

            return ret;
        }

        /// <summary>
        /// Builds a fresh command table and returns one tab-indented usage line for each entry that
        /// passes the filter.
        /// </summary>
        public string ProcHelp(List<string> deviceAddresses, ACommand cmd, Array info, Int32 prarmCnt, Action<string, int> option)
        {
            var lstCmd = StuffCommand.GetCommand().ToList();
            return string.Join("", lstCmd.Where(f => f != cmd || !f.Cmd.Equals("print_log")).Select(f => "\t" + f.Usage + "\r\n"));
        }

        public string ProcClear(List<string> deviceAddresses, ACommand cmd, Array info, Int32 prarmCnt, Action<string, int> option)
        {
            // Only returns the CLEARCODE marker; unlike the other messages it has no trailing line
            // break.
            return CLEARCODE;
        }

        /// <summary>
        /// Returns the separator that follows word idx: two spaces normally, a tab after every
        /// fifth word, and a line break plus the next row's decimal address after every tenth. For
        /// example, idx 9 of 25 words at address 100 gives "\r\n110 : \t".
        /// </summary>
        public string GetReadIndex(int totalLen, int idx, int initAddress)
        {
            string ret = string.Empty;

            if (((idx + 1) % 10) == 0)
            {
                // When the tenth word of a row is also the last word, no new row header is added,
                // so the caller's closing "\r\n" does not leave an empty labelled line.
                if (totalLen == idx + 1) ret = string.Empty;
                else ret = string.Format("\r\n{0} : \t", initAddress + idx + 1);
            }
            else
            {
                ret = (((idx + 1) % 5) == 0) ? "\t" : "  ";
            }
            return ret;
        }
    }
}
