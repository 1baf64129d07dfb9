using System;

namespace LanvoNix.Modbus.A2500.Module.IO
{
    /// <summary>
    /// Module digital output's output mode pair.
    /// </summary>
    public class ModuleDOModePair:IComparable,IComparable<ModuleDOModePair>,IEquatable<ModuleDOModePair>
    {
        /// <summary>
        /// Get default value of module digital ouput mode pair.
        /// </summary>
        public static ModuleDOModePair Default
        {
            // Returns a fresh instance on each call, so callers may change it without affecting
            // other defaults.
            get { return new ModuleDOModePair(); }
        }

        /// <summary>
        /// Get or set digital output's mode.
        /// </summary>
        public ModuleDOMode DOMode
        {
            get;set;
        }

        /// <summary>
        /// Get or set digital output's hold mode.
        /// </summary>
        public ModuleDOHoldMode HoldMode
        {
            get;set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleDOModePair"/> class.
        /// </summary>
        public ModuleDOModePair()
            : this(ModuleDOMode.Latch, ModuleDOHoldMode.Continuous)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleDOModePair"/> class.
        /// </summary>
        /// <param name="type"> Initial module DO's mode.</param>
        /// <param name="mode"> Initial module DO's hold mode.</param>
        public ModuleDOModePair(ModuleDOMode type,ModuleDOHoldMode mode)
        {
            DOMode = type;
            HoldMode = mode;
        }

        /// <summary>
        /// Hashes both properties to match Equals. Since both are settable, changing one while the
        /// pair is a dictionary key or set member leaves it unfindable.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 1590979042;
            hashCode = hashCode * -1521134295 + DOMode.GetHashCode();
            hashCode = hashCode * -1521134295 + HoldMode.GetHashCode();
            return hashCode;
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a pair, including null, compares unequal.
            return Equals(obj as ModuleDOModePair);
        }

        public override string ToString()
        {
            return string.Format("{0}, {1}", DOMode, HoldMode.ToDisplayString());
        }

        public int CompareTo(object obj)
        {
            // Any argument that is not a pair becomes null, so this instance sorts before it and
            // -1 is returned.
            return CompareTo(obj as ModuleDOModePair);
        }

        public bool Equals(ModuleDOModePair other)
        {
            if(this==null && other==null)
            {
                return true;
            }
            else if(this == null || other == null)
            {
                return false;
            }
            if(DOMode!=other.DOMode)
            {
                return false;
            }
            if(HoldMode!=other.HoldMode)
            {
                return false;
            }
            return true;
        }

        public int CompareTo(ModuleDOModePair other)
        {
            if (this == null && other == null)
            {
                return 0;
            }
            else if (this == null)
            {
                return 1;
            }
            else if (other == null)
            {
                // A null pair sorts after every non-null pair.
                return -1;
            }
            // Orders by DOMode first and breaks ties with HoldMode, each by its enum's underlying
            // value.
            int result = DOMode.CompareTo(other.DOMode);
            if(result!=0)
            {
                return result;
            }
            result = HoldMode.CompareTo(other.HoldMode);
            return result;
        }
    }
}
