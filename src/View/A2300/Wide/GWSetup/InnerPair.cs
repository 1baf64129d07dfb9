/*
 * Holds a sortable, hashable key of three ushort values; CompareTo orders by ExprIndex, then
 * GWModuleID, then ChannelID, and equality requires all three to match.
 */
using System;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    public class InnerPair:IComparable<InnerPair>,IEquatable<InnerPair>
    {
        public ushort ExprIndex { get;set;}
        public ushort GWModuleID { get;set;}
        public ushort ChannelID { get; set; }

        public int CompareTo(InnerPair other)
        {
            // A null other sorts before this instance.
            if (other == null) return 1;

            // Each later field only breaks ties: (1,5,0) against (1,3,9) gives a positive result
            // from GWModuleID, and ChannelID is never compared.
            int result = this.ExprIndex.CompareTo(other.ExprIndex);
            if (result == 0)
                result = this.GWModuleID.CompareTo(other.GWModuleID);

            if (result == 0)
                result = this.ChannelID.CompareTo(other.ChannelID);

            return result;
        }

        public bool Equals(InnerPair other)
        {
            if (other == null) return false;
            if (this.ExprIndex != other.ExprIndex) return false;
            if (this.GWModuleID != other.GWModuleID) return false;
            if (this.ChannelID != other.ChannelID) return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            // Null or non-InnerPair arguments become null and return false.
            return Equals(obj as InnerPair);
        }

        public override int GetHashCode()
        {
            // The hash uses all three settable properties, so they must not change while the
            // instance is a key in a hashed collection.
            int hash = 29;
            hash = hash * 31 + this.ExprIndex.GetHashCode();
            hash = hash * 31 + this.GWModuleID.GetHashCode();
            hash = hash * 31 + this.ChannelID.GetHashCode();
            return hash;
        }
    }
}
