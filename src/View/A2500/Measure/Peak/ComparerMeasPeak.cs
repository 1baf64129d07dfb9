/*
 * Treats two peak measurement records as equal when their module ID, module type and module
 * voltage all match; two nulls count as equal and a single null as unequal.
 */
namespace LanvoNix.View.A2500.Measure.Peak
{
    using System.Collections.Generic;

    internal sealed class ComparerMeasPeak : IEqualityComparer<IMeasStuffPeak>
    {
        #region Equals
        public bool Equals(IMeasStuffPeak x, IMeasStuffPeak y)
        {
            if (x == null && y == null) return true;
            else if ((x == null) || (y == null)) return false;

            else if (x.ModuleID != y.ModuleID) return false;
            else if (x.ModuleType != y.ModuleType) return false;
            else if (x.ModuleVoltage != y.ModuleVoltage) return false;
            else
            {
                return true;
            }
        }
        #endregion

        #region GetHashCode
        public int GetHashCode(IMeasStuffPeak obj)
        {
            unchecked
            {
                // Seeds with 29 and folds in each field as hash * 31 plus its hash code, over the
                // same three fields Equals compares, so equal records hash alike; unchecked lets
                // the products wrap instead of throwing on overflow.
                int hash = 29;
                hash = (hash * 31) + obj.ModuleID.GetHashCode();
                hash = (hash * 31) + obj.ModuleType.GetHashCode();
                hash = (hash * 31) + obj.ModuleVoltage.GetHashCode();
                return hash;
            }
        }
        #endregion

    }
}
