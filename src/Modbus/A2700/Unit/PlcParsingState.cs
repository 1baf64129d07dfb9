/*
 * Parse result codes: 0 is Success, and every other code falls in one of three ranges, 1 to 6, 10
 * to 21, or 115 to 120 for the Block members.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum PlcParsingState : ushort
    {
        Success = 0,
        RunSuspend = 1,
        Signature = 2,
        Version = 3,
        ProgramNum = 4,
        MainPeriod = 5,
        ModelType = 6,

        WrongCrc = 10,
        Delimiter1 = 11,
        Delimiter2 = 12,
        PgmPeriod = 13,
        PgmActionBlockNum = 14,
        Param = 15,
        AbType = 16,
        MemAlloc = 17,
        SkipDelimiter1 = 18,
        SkipDelimiter2 = 19,
        DataType = 20,
        ProgramID = 21,

        OrBlock = 115,
        AndBlock = 116,
        XorBlock = 117,
        TonBlock = 118,
        ToffBlock = 119,
        PulseBlock = 120,
    }
}
