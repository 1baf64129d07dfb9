/*
 * Defines one console command: its keyword, a minimum token count, an option string, the handler
 * delegate that runs it, and the usage text shown in help or on a malformed call.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace LanvoNix.View.A3300EN.MainDsp
{

    public abstract class ACommand
    {
        public string                                                                                   Cmd       { get; set; }
        /// <summary>
        /// Compared by the parsers against the full token count, keyword included, so a value of 1
        /// accepts the bare keyword.
        /// </summary>
        public int                                                                                      ParamCnt  { get; set; }
        public string                                                                                   Option    { get; set; }
        /// <summary>
        /// The handler receives the device addresses, this command, the split input tokens, the
        /// number of tokens after the keyword and a string/int callback, and returns the text to
        /// display.
        /// </summary>
        public Func<List<string>, ACommand, Array, int, Action<string, int>, string> FuncCmd   { get; set; }
        public string                                                                                   Usage     { get; set; }
    }
}
