/*
 * Identifies a digital-output notification target as a module ID plus channel ID pair, with value
 * equality, hashing and ordering over both numbers so instances work as dictionary keys or sorted
 * items.
 */
using System;

namespace LanvoNix.Modbus.A2500
{
    public class ModuleDONotification : IComparable, IComparable<ModuleDONotification>, IEquatable<ModuleDONotification>
    {
        /// <summary>
        /// Each read builds a new instance with module 0 and channel 1, which IsEmpty reports as
        /// empty.
        /// </summary>
        public static ModuleDONotification Default { get { return new ModuleDONotification(); } }

        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }

        public ModuleDONotification() : this(0, 1) { }
        public ModuleDONotification(ushort id, ushort chnl)
        {
            ModuleID = id;
            ChannelID = chnl;
        }

        public override int GetHashCode()
        {
            var hashCode = -1468424687;
            // Folds both IDs into the hash, so instances that Equals matches always hash alike.
            hashCode = hashCode * -1521134295 + ModuleID.GetHashCode();
            hashCode = hashCode * -1521134295 + ChannelID.GetHashCode();
            return hashCode;
        }

        public override bool Equals(object obj)
        {
            // Any object that is not this type becomes null and compares unequal.
            return Equals(obj as ModuleDONotification);
        }
        public override string ToString()
        {
            return IsEmpty() ? "Not Used" : String.Format("ID {0}, Ch {1}", ModuleID, ChannelID);
        }
        public bool IsEmpty()
        {
            // Zero in either ID counts as unused, e.g. (5, 0) shows "Not Used".
            return ModuleID == 0 || ChannelID == 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo(obj as ModuleDONotification);
        }

        public bool Equals(ModuleDONotification other)
        {
            if (this == null && other == null) return true;
            else if (this == null || other == null) return false;
            else if (ModuleID != other.ModuleID) return false;
            else if (ChannelID != other.ChannelID) return false;
            return true;
        }

        public int CompareTo(ModuleDONotification other)
        {
            // Null sorts after any instance: other null gives -1.
            if (this == null && other == null) return 0;
            else if (this == null) return 1;
            else if (other == null) return -1;
            else
            {
                // Orders by module first, e.g. (2, 9) precedes (3, 1).
                int result = ModuleID.CompareTo(other.ModuleID);
                if (result != 0) return result;
                else
                {
                    result = ChannelID.CompareTo(other.ChannelID);
                    return result;
                }
            }
        }
    }
}
