/*
 * Describes one configurable logic slot: its order, enable flag, data type, name, limits,
 * configured value and current value. It supports value equality and a matching hash, both of
 * which leave out the live reading.
 */
using System;
namespace LanvoNix.Modbus.A2700.Main
{
    public class ItemMainLogicParam : IEquatable<ItemMainLogicParam>
    {
        /// <summary>
        /// Ten matches the ten value slots, Value0 to Value9, that BizMainControlLogic decodes by
        /// order.
        /// </summary>
        public const int MAX_ORDER = 10;
        public UInt16 Order { get; set; }
        public EnableState Enable { get; set; }
        public MainLogicDataType DataType { get; set; }
        public string ParamName { get; set; }
        public object Min { get; set; }
        public object Max { get; set; }
        public object Value { get; set; }
        public object ValueCurrent { get; set; }
        /// <summary>
        /// A slot counts as usable only when it exists, is not disabled, and has one of the five
        /// data types the encoding helpers handle.
        /// </summary>
        public static bool IsValid(ItemMainLogicParam it)
        {
            if (it == null) return false;
            if (it.Enable == EnableState.Disable) return false;
            if (!it.DataType.IsValid()) return false;
            return true;
        }
        /// <summary>
        /// ValueCurrent is left out of both equality and the hash, so two parameters with the same
        /// settings compare equal however their live readings differ.
        /// </summary>
        public bool Equals(ItemMainLogicParam other)
        {
            if (other == null) return false;
            if (!Order.Equals(other.Order)) return false;
            if (!Enable.Equals(other.Enable)) return false;
            if (!DataType.Equals(other.DataType)) return false;
            if (!object.Equals(ParamName, other.ParamName)) return false;
            // Min, Max and Value are boxed objects compared with object.Equals, so a boxed int 5
            // and a boxed uint 5 are not equal.
            if (!object.Equals(Min, other.Min)) return false;
            if (!object.Equals(Max, other.Max)) return false;
            if (!object.Equals(Value, other.Value)) return false;
            return true;
        }
        public override int GetHashCode()
        {
            int hash = 29;
            hash = hash * 31 + Order.GetHashCode();
            hash = hash * 31 + Enable.GetHashCode();
            hash = hash * 31 + DataType.GetHashCode();
            hash = hash * 31 + (ParamName == null ? 0 : ParamName.GetHashCode());
            hash = hash * 31 + (Min == null ? 0 : Min.GetHashCode());
            hash = hash * 31 + (Max == null ? 0 : Max.GetHashCode());
            hash = hash * 31 + (Value == null ? 0 : Value.GetHashCode());
            return hash;
        }
    }
}
