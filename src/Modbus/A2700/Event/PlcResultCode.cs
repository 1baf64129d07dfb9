/*
 * Result codes for PLC service operations, one 16-bit enum per operation, each with SUCCESS at
 * zero. Nonzero codes overlap between the enums: 1 is LOGIC_LOADING_FAILED for init but
 * SERVICE_NOT_INIT for start and stop. A raw result must therefore be cast to the enum for its own
 * operation to read correctly.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PlcResultInitService : ushort
    {
        SUCCESS = 0,
        LOGIC_LOADING_FAILED = 1,
        LOGIC_GUID_MISMATCH = 2,
        LOGIC_MEM_ALLOC_FAILED = 3,
        LOGIC_NO_TASK_PROGRAM = 4,
        TAG_LOADING_FAILED = 5,
        TAG_GUID_MISMATCH = 6,
        NOT_DEFINED_IO_OPERATION = 7
    }

    /// <summary>
    /// Start and stop results share the names for 0 and 1. Code 2 differs: ALREADY_STARTED here,
    /// ALREADY_STOPPED below.
    /// </summary>
    public enum PlcResultStartService : ushort
    {
        SUCCESS = 0,
        SERVICE_NOT_INIT = 1,
        ALREADY_STARTED = 2
    }

    public enum PlcResultStopService : ushort
    {
        SUCCESS = 0,
        SERVICE_NOT_INIT = 1,
        ALREADY_STOPPED = 2
    }

    public enum PlcResultUpdateService : ushort
    {
        SUCCESS = 0,
        NOT_DEFINED = 1,
        FILE_NOT_FOUND = 2,
        ACCESS_VIOLATION = 3,
        DISK_FULL = 4,
        ILLEGAL_OPERATION = 5,
        UNKNOWN_TRANSFER_ID = 6,
        FILE_ALREADY_EXIST = 7,
        NO_SUCH_USER = 8,
        UNKNOWN_ERROR = 9,
        TIMEOUT = 10,
        FILE_OPEN_ERR = 11,
        CRC_ERR = 12
    }
}
