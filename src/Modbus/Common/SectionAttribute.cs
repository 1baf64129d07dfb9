/*
 * Tags code elements with a single SectionType, which is kept in Value.
 */
using System;

namespace LanvoNix.Modbus.Common { 
    public class SectionAttribute : Attribute
    {
        public SectionType Value { get; set; }
        public SectionAttribute(SectionType value) =>
            Value = value;
    }
}
