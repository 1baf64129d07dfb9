using System;
using System.Collections.Generic;

namespace LanvoNix.View.A2750LM.Measure
{
    /// <summary>
    /// למימוש פעולות השוואה עבור IMeasStuff.
    /// מימשנו הבחנה בין מודולים בעזרת 1. ID, 2. Type.
    /// </summary>
    sealed class ComparerMeas : IEqualityComparer<IMeasStuff>
    {
        /// <summary>
        /// קביעת השוואה שווה בין מטען מדידות לבין מטען נוסף.
        /// </summary>
        public bool Equals(IMeasStuff x, IMeasStuff y)
        {
            // Two nulls count as equal and a single null never equals a record, so the checks
            // below can read members without a null test.
            if (x == null && y == null) return true;
            else if (x == null || y == null) return false;
            else if (x.ModuleID != y.ModuleID) return false;
            else if (x.ModuleType != y.ModuleType) return false;
            return true;
        }
        /// <summary>
        /// קביעת מזהה לפעולת השוואה: 1. id, Type.
        /// </summary>
        public int GetHashCode(IMeasStuff obj)
        {
            // GetHashCode has no null check, so a null record throws here when used as a
            // dictionary or set key.
            int result = 29;
            // Folds ID then type with multiplier 31 from seed 29; fields that compare equal in
            // Equals give equal hashes, as the comparer contract requires.
            result = result * 31 + obj.ModuleID.GetHashCode();
            result = result * 31 + obj.ModuleType.GetHashCode();
            return result;
        }
    }
}
