namespace LanvoNix.View.A2700.Udp
{
    /// <summary>
    /// 16-bit command code. FILE_ACCESS_DONE (5) closes an access sequence.
    /// </summary>
    public enum FileCommandType : ushort
    {
        FILE_AUTHORITY = 0,
        FILE_WRITE__NAME = 1,
        FILE_WRITE__CONTENTS = 2,
        FILE_READ__NAME = 3,
        FILE_READ__CONTENTS = 4,
        FILE_ACCESS_DONE = 5
    }
}
