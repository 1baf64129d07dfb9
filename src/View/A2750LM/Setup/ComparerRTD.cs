/*
 * Treats two RTD setup sub-views as equal when both are null, or when both are non-null with the
 * same ModuleID and ModuleType, and hashes those same two values so equal items get equal hashes.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A2750LM.Setup
{
    sealed class ComparerRTD : IEqualityComparer<ModuleRTDSetupSubView>
    {
        public bool Equals (ModuleRTDSetupSubView x, ModuleRTDSetupSubView y)
        {
            if (x == null && y == null) return true;
            else if (x == null || y == null) return false;
            else if (x.ModuleID != y.ModuleID) return false;
            else if (x.ModuleType != y.ModuleType) return false;
            else return true;
        }

        public int GetHashCode (ModuleRTDSetupSubView obj)
        {
            // unchecked lets the multiply-add wrap on overflow rather than throw when the project
            // builds with overflow checking.
            unchecked
            {
                var hash = 29;
                hash = (hash * 31) + obj.ModuleID.GetHashCode();
                hash = (hash * 31) + obj.ModuleType.GetHashCode();
                return hash;
            }
        }
    }
}
