/*
 * Holds a value tagged with a module id, and copies IStuff objects property by property through
 * reflection. Both From factories build the same object; the non-generic one lets the compiler
 * infer T. Clone makes a new instance and copies each public property by name, returning default
 * on any mismatch.
 */
using System;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary>
    /// A non-generic holder so that Stuff.From(id, value) can infer T from value.
    /// </summary>
    public static class Stuff
    {
        public static Stuff<T> From<T>(ushort id, T value)
        {
            Stuff<T> s = new Stuff<T>();
            s.ModuleID = id;
            s.Value = value;
            return s;
        }
    }

    public class Stuff<T> : IStuff
    {
        public ushort ModuleID { get; set; }
        public T Value { get; set; }

        public static Stuff<T> From(ushort id, T value)
        {
            Stuff<T> s = new Stuff<T>();
            s.ModuleID = id;
            s.Value = value;
            return s;
        }
    }

    public static class IStuffEx
    {
        /// <summary>
        /// Works from src's runtime type, so if src is a subclass with extra properties, the lookup
        /// on T fails and default is returned. The copy is shallow: reference values are shared.
        /// </summary>
        public static T Clone<T>(this T src) where T : IStuff, new()
        {
            if (src == null) return default(T);

            T dest = new T();

            // Iterate the Properties of the source instance and
            // populate them from their source counterparts    
            System.Reflection.PropertyInfo[] properties = src.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in properties)
            {
                System.Reflection.PropertyInfo destPi = dest.GetType().GetProperty(p.Name);
                if (destPi == null) return default(T);
                Type psType = p.PropertyType;
                Type pdType = destPi.PropertyType;
                // Exact type equality is required, so a property typed int in the source and long
                // in the destination makes the whole clone fail.
                if (psType != pdType) return default(T);
                // Any exception from get or set is swallowed, and that property keeps the value
                // new T() gave it.
                try
                {
                    object val = p.GetValue(src, null);
                    destPi.SetValue(dest, val, null);
                }
                catch (Exception)
                {

                }
            }

            return dest;
        }
    }
}
