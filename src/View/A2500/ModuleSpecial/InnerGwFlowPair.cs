/*
 * Orders instances by ExprIndex, then GWModuleID, then ChannelID, and treats two as equal only
 * when all three match, so they can serve as sorted elements or hash keys.
 */
using System;

namespace LanvoNix.View.A2500.ModuleSpecial {
    public class InnerGwFlowPair : IComparable<InnerGwFlowPair>, IEquatable<InnerGwFlowPair> {
        public ushort ExprIndex { get; set; }
        public ushort GWModuleID { get; set; }
        public ushort ChannelID { get; set; }

        /// <summary>
        /// A null other sorts first; e.g. (1,5,2) against (1,3,9) ties on ExprIndex, then
        /// GWModuleID 5&gt;3 gives a positive result.
        /// </summary>
        public int CompareTo(InnerGwFlowPair other) {
            if (other == null) return 1;
            var cmpExprIndex = ExprIndex.CompareTo(other.ExprIndex);
            if (cmpExprIndex == 0) cmpExprIndex = GWModuleID.CompareTo(other.GWModuleID);
            if (cmpExprIndex == 0) cmpExprIndex = ChannelID.CompareTo(other.ChannelID);
            return cmpExprIndex;
        }

        public bool Equals(InnerGwFlowPair other) {
            if (other == null) return false;
            if (ExprIndex != other.ExprIndex) return false;
            if (GWModuleID != other.GWModuleID) return false;
            if (ChannelID != other.ChannelID) return false;
            return true;
        }

        public override bool Equals(object obj) {
            // Objects of another type become null through as, so they compare unequal.
            return this.Equals(obj as InnerGwFlowPair);
        }

        public override int GetHashCode() {
            // Combines the same three fields Equals checks, so equal instances hash alike.
            var hash = 29;
            hash = hash * 31 + ExprIndex.GetHashCode();
            hash = hash * 31 + GWModuleID.GetHashCode();
            hash = hash * 31 + ChannelID.GetHashCode();
            return hash;
        }
    }

}
