using System.Collections.Generic;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// Differences between a device's setup and the backup's, labelled with the group they
    /// belong to (parentName) and the subunit (parentIndex).
    /// </summary>
    public static class _ExtensionsBackup
    {
        public static IEnumerable<XChangesCore> GetChangesBetween<T>(this T src, T dst, string parentName = null, ushort? parentIndex = null,
            WatchableIgnoreType onGetIgnoreDelegate = WatchableIgnoreType.XmlIgnoreAttribute)
        {
            return WatchableHelper.GetChangesBetween(src, dst, parentIndex, parentName, null, onGetIgnoreDelegate);
        }

        /// <summary>
        /// As GetChangesBetween, with the labels of WatchableHelper.GetChangesBetweenAlternative.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesBetweenAlternative<T>(this T src, T dst, string parentName = null, ushort? parentIndex = null)
        {
            return WatchableHelper.GetChangesBetweenAlternative(src, dst, parentIndex, parentName);
        }
    }
}
