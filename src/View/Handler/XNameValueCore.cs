/*
 * Holds one name/value entry identified by an address, a numeric alias and an XIndex. Both
 * constructors start the alias at 0 and create a new XIndex. ToString formats every field on a
 * single line.
 */
using System;
using LanvoNix.View.Common;

namespace LanvoNix.View.Handler
{
    public class XNameValueCore
    {
        public string Address
        {
            get;
            set;
        }

        public int AddressAlias
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }

        public XIndex Index
        {
            get;
            set;
        }

        /// <summary>
        /// Chains to the full constructor, so even a blank instance has a non-null Index.
        /// </summary>
        public XNameValueCore()
            : this(null, null, null)
        {
        }

        public XNameValueCore(string addr, string name, object value)
        {
            Address = addr;
            AddressAlias = 0;
            Name = name;
            Value = value;
            Index = new XIndex();
        }

        /// <summary>
        /// For Address "A", Name "N" and Value 5, this starts "Address = A | 0, Name = N, Value =
        /// 5".
        /// </summary>
        public override string ToString() => string.Format("Address = {0} | {1}, Name = {2}, Value = {3}, Index = {4}", Address, AddressAlias, Name, Value, Index);
    }
}
