/*
 * Two measurement items count as equal when both module ID and module type match, whatever their
 * other members hold, and two nulls count as equal. The hash mixes only those same two fields, so
 * equal items always share a hash.
 */
namespace LanvoNix.View.A3700N.Measure
{
    internal sealed class ComparerMeas : System.Collections.Generic.IEqualityComparer<IMeasStuff>
    {
        public bool Equals(IMeasStuff x, IMeasStuff y)
        {
            if (x == null && y == null)
                return true;
            else if (x == null || y == null)
                return false;

            if (x.ModuleID != y.ModuleID)
                return false;
            if (x.ModuleType != y.ModuleType)
                return false;

            return true;
        }

        public int GetHashCode(IMeasStuff obj)
        {
            unchecked
            {
                var h = 29;

                h = h * 31 + obj.ModuleID.GetHashCode();
                h = h * 31 + obj.ModuleType.GetHashCode();

                return h;
            }
        }
    }
}
