/*
 * Command, error and state codes for a user file transfer, each a plain enum.
 */
namespace LanvoNix.Modbus.A2700.Main.UserMap
{
    /// <summary>
    /// Commands start at 1, so a default value of 0 names no command.
    /// </summary>
    public enum UserFileOperationCommand
    {
        Write = 1,
        Read = 2,
        Cancel = 3,
        /// <summary>
        /// The names the user map transfer uses.
        /// </summary>
        WriteFile = Write,
        ReadFile = Read,
    }

    /// <summary>
    /// Error codes: None 0 means success, and 1 to 4 name the failure.
    /// </summary>
    public enum UserFileOperationError
    {
        None = 0,
        WriteError = 1,
        ReadError = 2,
        Timeout = 3,
        CrcError = 4,
    }

    /// <summary>
    /// State values skip 3, so Complete is 4.
    /// </summary>
    public enum UserFileOperationState
    {
        Idle = 0,
        Writing = 1,
        Reading = 2,
        Complete = 4,
    }
}
