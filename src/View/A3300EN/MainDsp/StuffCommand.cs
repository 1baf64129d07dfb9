/*
 * Builds the console command table. Each entry binds a keyword to a CommandFunction handler,
 * together with its minimum token count and usage text. GetCommand is a lazy iterator: every
 * enumeration creates new entries and one new CommandFunction that all of them share. BizMainDsp
 * enumerates it once at construction, and ProcHelp enumerates it again each time help runs.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A3300EN.MainDsp;

namespace LanvoNix.View.A3300EN.MainDsp
{

    public class StuffCommand : ACommand
    {
        /// <summary>
        /// Command 확장 정보
        /// </summary>
        public StuffCommand(string cmd, int pramCnt, string option, Func<List<string>, ACommand, Array, int, Action<string,int>, string> funcCmd, string usage)
        {
            Cmd       = cmd;
            ParamCnt  = pramCnt;
            Option    = option;
            FuncCmd   = funcCmd;
            Usage     = usage;
        }

        /// <summary>
        /// The counts include the keyword: "rd" accepts a bare keyword, "wr" needs an address, and
        /// "rdrp" and "wrr" need an address and a length. Each handler's method name must match a
        /// FuncName value for its arguments to be parsed.
        /// </summary>
        public static IEnumerable<StuffCommand> GetCommand()
        {
            var cFunc = new CommandFunction();

            /// Write <addr> <value>
            yield return new StuffCommand("wr", 2, "", cFunc.Proc_Wr, "wr <addr> (value)");

            /// Read <addr> <length>
            yield return new StuffCommand("rd", 1, "256", cFunc.Proc_Rd, "rd <addr> (length=256)");

            /// Repeat Read <addr> <length> <repeat count>
            yield return new StuffCommand("rdrp", 3, "", cFunc.Proc_RdRp, "rdrp <addr> <length> (count=1)");

            /// Write Read <addr> <length> WriteData
            yield return new StuffCommand("wrr", 3, "", cFunc.Proc_Wrr, "wrr <addr> <read_length> (value)");

            /// Clear
            yield return new StuffCommand("clear", 0, "0", cFunc.ProcClear, "clear");

            /// Help
            yield return new StuffCommand("help", 0, "0", cFunc.ProcHelp, "help");
        }
    }
}
