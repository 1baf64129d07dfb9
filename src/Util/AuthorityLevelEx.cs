/*
 * Turns an AuthorityLevel into a display label, either a long form ending in "Mode" or a short
 * name. Any value outside the four handled cases yields an empty string instead of an exception.
 */
using System;

namespace LanvoNix.Util
{
    public static class AuthorityLevelEx
    {
        public static string ToDisplayString(this AuthorityLevel it)
        {
            switch (it)
            {
                case AuthorityLevel.Zero:
                    return "Normal Mode";

                case AuthorityLevel.Administrator:
                    return "Admin Mode";

                case AuthorityLevel.Distributor:
                    return "Distributor Mode";

                case AuthorityLevel.Developer:
                    return "Developer Mode";

                // Unlisted values, such as an integer cast to AuthorityLevel, land here, so
                // callers may receive an empty label.
                default:
                    return String.Empty;
            }
            
        }

        public static string ToDisplayShortString(this AuthorityLevel it)
        {
            switch (it)
            {
                case AuthorityLevel.Zero:
                    return "Normal";

                case AuthorityLevel.Administrator:
                    // The short form spells out Administrator, while the long form shortens it to
                    // Admin.
                    return "Administrator";
                case AuthorityLevel.Distributor:
                    return "Distributor";

                case AuthorityLevel.Developer:
                    return "Developer";
                default:
                    return String.Empty;
            }
        }   
    }
}
