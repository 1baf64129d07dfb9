/*
 * Makes a shallow copy of an IStuff by creating a new T and copying every public property through
 * reflection, so reference-type values end up shared by source and copy.
 */
using System;
using System.Reflection;
namespace LanvoNix.Modbus.A2700
{
    public static class IStuffEx
    {
        public static T Clone<T>(this T src) where T : IStuff, new()
        {
            if (src == null)
            {
                return default(T);
            }
            var dst = Activator.CreateInstance<T>();
            var listSrc = src.GetType().GetProperties();
            foreach (var srcProp in listSrc)
            {
                PropertyInfo dstProp = dst.GetType().GetProperty(srcProp.Name);
                // Properties come from the runtime type of src, which may derive from T; one that
                // T lacks, or that has a different type on T, abandons the whole clone and returns
                // default(T).
                if (dstProp == null)
                {
                    return default(T);
                }
                var tyS = srcProp.PropertyType;
                var tyD = dstProp.PropertyType;
                if (tyS != tyD)
                {
                    return default(T);
                }
                // A property whose get or set throws, such as one without a setter, is skipped
                // silently and keeps whatever the new instance gave it.
                try
                {
                    var value = srcProp.GetValue(src, null);
                    dstProp.SetValue(dst, value, null);
                }
                catch (Exception) { }
            }
            return dst;
        }
    }
}
