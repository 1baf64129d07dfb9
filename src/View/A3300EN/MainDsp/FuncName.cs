using System;

namespace LanvoNix.View.A3300EN.MainDsp
{
    /// <summary>
    /// Member order fixes the underlying int values starting at proc_wr = 0, so inserting a member
    /// shifts every later value.
    /// </summary>
    public enum FuncName
    {
        proc_wr, //Write
        proc_rd, //Read
        proc_rdrp, //Read Repeat
        proc_wrr, //text file write
        proc_rwr, //read then Write
        proc_rwrp, //read then write repeat
        proc_rrd, //repeat read before write
        proc_rwrr, //Read - write - read
        proc_rrdrp, //Read - read repeat;
        proc_rrdrn, //Read - read without recurring print;
        proc_time_sync, // Device time sync;
        proc_swr, //Specialized Write
        proc_srd, //Specialized Read
        proc_srd_idx, //Specialized Read as IDX
        proc_swr_idx, //Specialized Write as IDX
        proc_print_log, //Print Log
        proc_rprint_log, // Repeat Print Log
        proc_sprint_log, //Specialized Print Log
        proc_log , //Find Event Log
        proc_rlog, // Repeat find Event Log
        proc_err_msg, //Event Error Message
        proc_memory_dump,//Memory Dump
        proc_usleep, // Wait For time
        proc_quit, //Close
        proc_help, //Help
        proc_diff, //Find Variabley not equal Data
        /// <summary>
        /// Last member, with value 26, if values are stored or compared numerically.
        /// </summary>
        proc_script
    }
}
