/*
 * Identifies one subunit by type and numeric ID, for lists that show it as the type's display name
 * followed by the ID in brackets.
 */
using System;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured
{
    public class InfoSubunit : IEquatable<InfoSubunit>
    {
        public SubunitTypeInfo SubunitType { get; set; }
        public UInt16 SubunitID { get; set; }

        public InfoSubunit(SubunitTypeInfo type, UInt16 id)
        {
            this.SubunitType = type;
            this.SubunitID = id;
        }

        /// <summary>
        /// Two instances are equal only when both ID and type match; the ID is compared first.
        /// </summary>
        public bool Equals(InfoSubunit other)
        {
            if (this.SubunitID != other.SubunitID) return false;
            if (this.SubunitType != other.SubunitType) return false;

            return true;
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}]", this.SubunitType.ToDisplayString(), this.SubunitID);
        }
    }
}
