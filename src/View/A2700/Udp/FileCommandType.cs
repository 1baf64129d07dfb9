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
        FILE_ACCESS_DONE = 5,

        /// <summary>
        /// The names the UDP client uses: write authority, the name of the file to write (LO) or
        /// read (LIO), a chunk written or requested, and the end of the access.
        /// </summary>
        GetWriteAuthority = FILE_AUTHORITY,
        SetFileForLO = FILE_WRITE__NAME,
        RequestWrite = FILE_WRITE__CONTENTS,
        SetFileForLIO = FILE_READ__NAME,
        RequestRead = FILE_READ__CONTENTS,
        FileDone = FILE_ACCESS_DONE,
    }
}
