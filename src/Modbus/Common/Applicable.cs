/*
 * Pairs a value of any type with a list of SectionType entries; the non-generic From helper builds
 * one and lets the compiler infer T from the value.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.Common
{
    public class Applicable<T>
    {
        public T Stuff { get; set; }
        public List<SectionType> Sections { get; set; }
        public Applicable()
            : this(default(T), null)
        {
        }
        public Applicable(T stuff, List<SectionType> sections)
        {
            this.Stuff = stuff;
            this.Sections = sections;
        }
    }
    public static class Applicable
    {
        public static Applicable<T> From<T>(T stuff, List<SectionType> sections)
        {
            return new Applicable<T>(stuff, sections);
        }
    }
}
