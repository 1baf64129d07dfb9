/*
 * Treats two peak measurement items as equal when their ModuleID and ModuleType match, so a set or
 * dictionary using this comparer keeps one entry per module; two nulls count as equal.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Peak;


namespace LanvoNix.View.A3700N.Measure.Peak
{
    internal sealed class ComparerMeasPeak : IEqualityComparer<IMeasStuffPeak>
    {
        public bool Equals(IMeasStuffPeak x, IMeasStuffPeak y)
        {
            // null 처리
            if (x == null && y == null)
                return true;
            if (x == null || y == null)
                return false;

            // 각 프로퍼티 비교
            if (x.ModuleID != y.ModuleID)
                return false;
            if (x.ModuleType != y.ModuleType)
                return false;

            return true;
        }

        public int GetHashCode(IMeasStuffPeak obj)
        {
            int hash = 29;
            // Seed 29 times 31 per field mixes only the two fields Equals compares, so items it
            // calls equal always hash alike.
            hash = (hash * 31) + obj.ModuleID.GetHashCode();
            hash = (hash * 31) + obj.ModuleType.GetHashCode();
            return hash;
        }
    }
}
