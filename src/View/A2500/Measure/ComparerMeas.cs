/*
 * Compares measurement module entries by their module ID, module type and module voltage, so two
 * entries that agree on these three values count as the same item. GetHashCode hashes the same
 * three values, so equal items get equal hashes.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Collections.Generic;

namespace LanvoNix.View.A2500.Measure
{
    sealed class ComparerMeas : IEqualityComparer<IMeasStuff>
    {
        public bool Equals(IMeasStuff x, IMeasStuff y)
        {
            // Two nulls are equal, and one null never equals an object. Fields are checked in
            // order and the first difference decides.
            if (x == null && y == null)
                return true;
            else if (x == null || y == null)
                return false;
            else if (x.ModuleID != y.ModuleID)
                return false;
            else if (x.ModuleType != y.ModuleType)
                return false;
            else if (x.ModuleVoltage != y.ModuleVoltage)
                return false;
            else
                return true;
        }

        public int GetHashCode(IMeasStuff obj)
        {
            // Seed 29, and each of the three values in turn multiplies the running value by 31 and
            // adds its hash.
            int ret = 29;
            ret = ret * 31 + obj.ModuleID.GetHashCode();
            ret = ret * 31 + obj.ModuleType.GetHashCode();
            ret = ret * 31 + obj.ModuleVoltage.GetHashCode();
            return ret;
        }
    }
}
