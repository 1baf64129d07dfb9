/*
 * Keeps the command table built from StuffCommand.GetCommand and dispatches a typed line to it.
 * ParseCmd matches the lowercased first token against each keyword and calls that entry's handler
 * with the tokens. GetPrintLog looks up an entry keyed "print_log" and runs it with no tokens.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace LanvoNix.View.A3300EN.MainDsp
{
    public class OutputInfo
    {
        public string Command { get; set; }
        public string Time    { get; set; }
        public string Source  { get; set; }
    }

    public class BizMainDsp
    {
        public List<StuffCommand> CmdList = new List<StuffCommand>();

        public BizMainDsp()
        {
            CmdList = StuffCommand.GetCommand().ToList();
        }

        public string ParseCmd(List<string> address, string input, Action<string, int> SetRepeat)
        {
            // Splitting on single spaces means doubled spaces yield empty tokens, e.g. "rd  10"
            // gives ["rd","","10"], which shifts the positions the parsers read.
            var arr = input.Split(' ');
            // Only the keyword is lowercased; arguments keep their case.
            var parseInfo  = CmdList.Where(f => f.Cmd == arr.First().ToLower()).FirstOrDefault();

            if (parseInfo == null)
            {
                return CommandFunction.INVALID_COMMAND ?? "";
            }

            // arr.Length - 1 is the argument count without the keyword, e.g. 2 for "rd 100 16".
            return parseInfo.FuncCmd(address, parseInfo, arr, arr.Length - 1, SetRepeat);
        }

        public string GetPrintLog(List<string> address, Action<string, int> showPrintLog)
        {
            var parseInfo  = CmdList.Where(f => f.Cmd == "print_log").FirstOrDefault();
            if (parseInfo == null) return "Error > " + CommandFunction.INVALID_COMMAND;

            // Passes null tokens and a count of zero, so this handler must not depend on parsed
            // input.
            return parseInfo.FuncCmd(address, parseInfo, null, 0, showPrintLog);
        }

    }
}
