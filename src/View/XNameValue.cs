/*
 * Holds an address, a numeric address alias, a name and a value, with an index.
 */
using System;

namespace LanvoNix.View
{
    public class XNameValue
    {
        public string Address { get; set; }
        public int AddressAlias { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }

        public int Index { get; set; }

        public XNameValue() : this(null, null, null)
        {
        }

        /// <summary>
        /// AddressAlias starts at 0 and Index at -1, which marks an unset position.
        /// </summary>
        public XNameValue(string addr, string name, object value)
        {
            Address = addr;
            AddressAlias = 0;
            Name = name;
            Value = value;
            Index = -1;
        }

        /// <summary>
        /// Shows every field on one line for inspection.
        /// </summary>
        public override string ToString()
        {
            return $"Address = {Address} | {AddressAlias}, Name = {Name}, Value = {Value}, Index = {Index}";
        }
    }
}
