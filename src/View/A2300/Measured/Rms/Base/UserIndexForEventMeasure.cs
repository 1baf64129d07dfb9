/*
 * Holds a value key that picks one stored event measurement: the aggregation selection, the trend
 * type, the pre, data and post indexes, and a trend unit ID. Equality and the hash code cover the
 * same six properties. Two keys are equal only when all six match.
 */
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using System;

namespace LanvoNix.View.A2300.Measured.Rms.Base
{

    public class UserIndexForEventMeasure : IEquatable<UserIndexForEventMeasure>
    {
        public AggregationSelection Selection { get; set; }
        public ushort IndexPre { get; set; }
        public ushort IndexData { get; set; }
        public ushort IndexPost { get; set; }
        public EventTrendType TrendType { get; set; }
        /// <summary>
        /// 65535 is the default unit ID when none has been set.
        /// </summary>
        public ushort TrendUnitID { get; set; } = UInt16.MaxValue;


        public bool Equals(UserIndexForEventMeasure other)
        {
            if (this == null) return false;
            if (other == null) return false;

            // compare each
            if (Selection != other.Selection) return false;
            if (TrendType != other.TrendType) return false;

            if (IndexPre != other.IndexPre) return false;
            if (IndexData != other.IndexData) return false;
            if (IndexPost != other.IndexPost) return false;

            if (TrendUnitID != other.TrendUnitID) return false;


            return true;
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a UserIndexForEventMeasure, and null, compares as unequal.
            return Equals(obj as UserIndexForEventMeasure);
        }

        public override int GetHashCode()
        {
            // The 17/31 combination runs unchecked, so overflow wraps around instead of throwing.
            // Every property is settable, so a key must not be changed while a hash set or
            // dictionary holds it.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + Selection.GetHashCode();
                hash = hash * 31 + TrendType.GetHashCode();
                hash = hash * 31 + IndexPre;
                hash = hash * 31 + IndexData;
                hash = hash * 31 + IndexPost;
                hash = hash * 31 + TrendUnitID;
                return hash;
            }
        }
    }
}
