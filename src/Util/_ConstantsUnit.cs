/*
 * Holds the fixed strings Backup, Log, Temporary and Screenshot as compile-time constants.
 */
namespace LanvoNix.Util
{
    public static class _ConstantsUnit
    {
        public const string BACKUP = "Backup";
        public const string LOG = "Log";
        public const string TEMP = "Temporary";
        public const string SCREENSHOT = "Screenshot";
    }
}
