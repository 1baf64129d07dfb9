/*
 * Turns three enums into fixed text labels: P or S for scaling side, ASCII, BINARY, BINARY32 or
 * FLOAT32 for file type, and 1991, 1999 or 2013 for revision. Any other value, such as
 * FileType.Unknown, falls to the default branch.
 */
namespace LanvoNix.View.A3700.Comtrade
{
    public static class EnumsEx
    {
        public static string ToText(this DataScalingIndentifier it)
        {
            switch (it)
            {
                case DataScalingIndentifier.Primary:
                    return "P";
                case DataScalingIndentifier.Secondary:
                    return "S";
                // This fallback is mixed case, unlike the UNKNOWN returned by the other two
                // methods, so code comparing the text must match each form.
                default:
                    return "Unknown";
            }
        }

        public static string ToText(this FileType it)
        {
            switch (it)
            {
                case FileType.ASCII:
                    return "ASCII";
                case FileType.Binary:
                    return "BINARY";
                case FileType.Binary32:
                    return "BINARY32";
                case FileType.Float32:
                    return "FLOAT32";
                default:
                    return "UNKNOWN";
            }
        }

        public static string ToText(this RevisionYear it)
        {
            switch (it)
            {
                case RevisionYear.Rev1991:
                    return "1991";
                case RevisionYear.Rev1999:
                    return "1999";
                case RevisionYear.Rev2013:
                    return "2013";
                default:
                    return "UNKNOWN";
            }
        }
    }
}
