/*
 * Compares and copies the public properties of two or three objects of the same type T, using
 * reflection. The GetChangesBetween variants walk T's properties and drop those filtered by
 * CanIgnoreDiff. They read each value, formatting it first when a formatter is given, and compare
 * the results with Equals. For each property that passes, they yield an XChangesCore entry named
 * by the DisplayNameAttribute or the property name, with an optional alias prefix. These methods
 * are iterators, so no property is read until the result is enumerated. WriteChangesBetween copies
 * alter's values into source, Duplicate makes a shallow copy, and InnerOrder gives a two-level
 * sort key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.View.Parsers;
using System.Windows.Forms;
using LanvoNix.Modbus;
using System.Threading;

namespace LanvoNix.View.Handler
{
    public static class WatchableHelper
    {
        public delegate List<T> OnGetData<T>(ModbusTcpClient d, CancellationToken token);
        /// <summary>
        /// Used by ParseValue: it receives the whole object, the property name and the raw value,
        /// and its return value is what gets compared and reported.
        /// </summary>
        public delegate object OnFormat<T>(T config, string propName, object src);
        public delegate bool OnTryFormat<T>(T config, string propName, object src, out object dst);
        /// <summary>
        /// Used by GetChangesBetweenAlternative: returning true makes valueFormatted replace the
        /// raw value, and returning false keeps the raw value.
        /// </summary>
        public delegate bool OnTryFormatAlter(PropertyInfo info, object src, out object valueFormatted);
        /// <summary>
        /// Returning true supplies newName as the property's label, which takes priority over
        /// DisplayNameAttribute.
        /// </summary>
        public delegate bool OnTryGetDiplay(PropertyInfo info, out string newName);

        /// <summary>
        /// Two-way diff: a property is reported when its (optionally formatted) values differ
        /// between src and dst; the entry carries the src value as the old value and the dst value
        /// as the new one.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesBetween<T>(T src, T dst, IComparable subSection, string alias, IEnumerable<IParseProvider> providers = null, WatchableIgnoreType ignore = WatchableIgnoreType.XmlIgnoreAttribute)
        {
            Type type = typeof(T);
            var i = 0;
            foreach (PropertyInfo info in type.GetProperties())
            {
                if (CanIgnoreDiff(info, ignore)) continue;
                // A null object is read as string.Empty for every property, so against a null src
                // a dst property holding "" compares equal and is not reported.
                object objSrc = src == null ? string.Empty :
                    info.GetValue(src, null);
                object objDst = dst == null ? string.Empty :
                    info.GetValue(dst, null);

                // Providers run in sequence, each taking the previous one's output, and null
                // entries are skipped; both sides go through the same chain, so formatted values
                // are what get compared.
                if (providers?.Any() == true)
                {
                    foreach (var prov in providers)
                        if (prov == null) continue;
                        else
                        {
                            objSrc = prov.FormatHandler(objSrc);
                            objDst = prov.FormatHandler(objDst);
                        }
                }

                // The static object.Equals treats two nulls as equal and compares boxed values by
                // value, so boxed 5 equals boxed 5, but an int 5 and a long 5 are not equal.
                if (Equals(objSrc, objDst)) continue;

                DisplayNameAttribute attrDisplayName = info.GetCustomAttributes(true)
                    .OfType<DisplayNameAttribute>().FirstOrDefault();

                string dispName = attrDisplayName != null ?
                    attrDisplayName.DisplayName : info.Name;

                // For example, alias "Pump" and label "Speed" give "<Pump> Speed"; a null or
                // whitespace alias leaves the label unchanged.
                if (!string.IsNullOrWhiteSpace(alias)) dispName = $"<{alias}> {dispName}";

                var entry = new XChangesCore(string.Empty, dispName, objSrc, objDst);
                // Pre-increment numbers the reported entries 1, 2, 3 in yield order; equal
                // properties use up no number, so with three properties where the second is equal,
                // the entries get 1 and 2.
                entry.Tag = (XIndex)(++i);
                entry.ModuleID = subSection;
                yield return entry;
            }
        }

        /// <summary>
        /// Same walk as the provider overload, but formatting and labelling are decided per
        /// property through callbacks that receive the PropertyInfo.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesBetweenAlternative<T>(T src, T dst,
            IComparable subSection, string alias,
            OnTryFormatAlter tryFormat = null, OnTryGetDiplay tryDisplay = null,
            WatchableIgnoreType ignore = WatchableIgnoreType.XmlIgnoreAttribute)
        {
            // The formatted value is used only when a callback exists and returns true; otherwise
            // the raw value passes through unchanged.
            object valueFormatted(PropertyInfo pi, object ssrc)
            {
                object formatted = default;
                return tryFormat?.Invoke(pi, ssrc, out formatted) == true ? formatted : ssrc;
            }

            // Returns null when there is no callback or the callback declines, so the ?? chain
            // below falls through to the next source.
            string valueDisplay(PropertyInfo pi)
            {
                string shown = default;
                return tryDisplay?.Invoke(pi, out shown) == true ? shown : null;
            }

            string valueDefaultDis(PropertyInfo pi) =>
                pi.GetCustomAttributes(true).OfType<DisplayNameAttribute>()
                            .FirstOrDefault()?.DisplayName;

            Type type = typeof(T);
            var i = 0;
            foreach (PropertyInfo info in type.GetProperties())
            {
                if (CanIgnoreDiff(info, ignore)) continue;
                object objSrc = src == null ? string.Empty :
                    info.GetValue(src, null);
                object objDst = dst == null ? string.Empty :
                    info.GetValue(dst, null);

                objSrc = valueFormatted(info, objSrc);
                objDst = valueFormatted(info, objDst);
                if (Equals(objSrc, objDst)) continue;

                // Label precedence: the tryDisplay callback first, then DisplayNameAttribute, then
                // the bare property name.
                string dispName = valueDisplay(info)
                    ?? valueDefaultDis(info) ?? info.Name;

                if (!string.IsNullOrWhiteSpace(alias)) dispName = $"<{alias}> {dispName}";

                var entry = new XChangesCore(string.Empty, dispName, objSrc, objDst);
                entry.Tag = (XIndex)(++i);
                entry.ModuleID = subSection;
                yield return entry;
            }
        }

        /// <summary>
        /// Writing is skipped for properties marked WatchableNoWrite and for properties with no
        /// setter at all; passing true to GetSetMethod counts non-public setters, so a private
        /// setter does not exclude a property.
        /// </summary>
        private static bool CanIgnoreWrite(PropertyInfo info)
        {
            WatchableNoWriteAttribute attrWriteIgnore = info.GetCustomAttributes(true)
                .OfType<WatchableNoWriteAttribute>().FirstOrDefault();
            if (attrWriteIgnore != null) return true;
            if (info.GetSetMethod(true) == null) return true;
            return false;
        }

        /// <summary>
        /// ignore is a set of flags checked one by one, and any matching flag excludes the
        /// property; with no flags set, nothing is excluded.
        /// </summary>
        private static bool CanIgnoreDiff(PropertyInfo info,
            WatchableIgnoreType ignore)
        {
            if (ignore.HasFlag(WatchableIgnoreType.XmlIgnoreAttribute))
            {
                XmlIgnoreAttribute attrIgnoreXml = info.GetCustomAttributes(true)
                    .OfType<XmlIgnoreAttribute>().FirstOrDefault();
                if (attrIgnoreXml != null) return true;
            }
            if (ignore.HasFlag(WatchableIgnoreType.BrowsableAttribute))
            {
                BrowsableAttribute attrBrowse = info.GetCustomAttributes(true)
                    .OfType<BrowsableAttribute>().FirstOrDefault();
                // A property without BrowsableAttribute gives null here, which is not false, so it
                // is kept; only an explicit Browsable(false) excludes it.
                if (attrBrowse?.Browsable == false) return true;
            }
            if (ignore.HasFlag(WatchableIgnoreType.NoSetterProperty))
            {
                // Passing false asks only for a public setter, so under this flag a property with
                // a private setter counts as having no setter.
                if (info.GetSetMethod(false) == null) return true;
            }
            return false;
        }

        /// <summary>
        /// Creates a new T through Activator and copies only value-type and string properties that
        /// have a setter; other property types are not copied and keep whatever the constructor
        /// left in them.
        /// </summary>
        public static T Duplicate<T>(T data)
            where T : class
        {
            try
            {
                if (data == null) return null;

                var dest = Activator.CreateInstance(typeof(T)) as T;
                if (dest == null) return null;
                foreach (var pi in typeof(T).GetProperties())
                {
                    // Get-only properties cannot be assigned, so they are skipped rather than
                    // letting SetValue throw.
                    if (pi.GetSetMethod(true) == null) continue;

                    if (pi.PropertyType.IsValueType || pi.PropertyType == typeof(string))
                    {
                        var val = pi.GetValue(data, null);
                        pi.SetValue(dest, val);
                    }
                    else
                    {
                        if (pi.PropertyType.IsGenericType)
                            continue;
                        if (pi.PropertyType.IsClass)
                            continue;
                        if (pi.PropertyType.IsArray)
                            continue;
                    }
                }

                return dest;
            }
            catch
            {
                // Any exception, such as T having no parameterless constructor, turns into null,
                // the same result as a null input.
                return null;
            }
        }

        /// <summary>
        /// Three-way diff: isChanged compares orig with alter, and isDifferent compares source with
        /// alter. For example, with orig 10, alter 12 and source 12, isChanged is true and
        /// isDifferent is false, so the property is reported under Changed or ChangedOrDifferent
        /// but not under ChangedAndDifferent or Different. The entry holds source and alter and
        /// leaves orig out.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesBetween<T>(T source, T orig, T alter, IComparable subSection, string alias,
            OnFormat<T> parseLambda, WatchableDiffType diffType,
            WatchableIgnoreType ignore = WatchableIgnoreType.BrowsableAttribute)
        {
            // The struct carries the formatter into each ParseValue call, so all three objects are
            // formatted the same way before comparison.
            var ctx = new CContext<T>()
            {
                parseLambda = parseLambda
            };

            Type type = typeof(T);
            foreach (PropertyInfo propInfo in type.GetProperties())
            {
                if (CanIgnoreDiff(propInfo, ignore)) continue;

                object valSrc = ParseValue(source, propInfo, ctx);
                object valOrg = ParseValue(orig, propInfo, ctx);
                object valAlt = ParseValue(alter, propInfo, ctx);

                bool isChanged = !Equals(valOrg, valAlt);
                bool isDifferent = !Equals(valSrc, valAlt);

                switch (diffType)
                {
                    case WatchableDiffType.Changed: if (!isChanged) continue; break;
                    case WatchableDiffType.ChangedAndDifferent: if (!(isChanged && isDifferent)) continue; break;
                    case WatchableDiffType.ChangedOrDifferent: if (!(isChanged || isDifferent)) continue; break;
                    case WatchableDiffType.Different: if (!isDifferent) continue; break;
                    case WatchableDiffType.All: break;
                    // A diffType value outside the listed cases reports no properties.
                    default: continue;
                }

                DisplayNameAttribute attrDisplayName = propInfo.GetCustomAttributes(true)
                    .OfType<DisplayNameAttribute>().FirstOrDefault();

                string dispName = attrDisplayName?.DisplayName ?? propInfo.Name;

                if (!string.IsNullOrWhiteSpace(alias)) dispName = $"<{alias}> {dispName}";

                // Unlike the two-way overloads, every entry here gets Tag (XIndex)0.
                yield return new XChangesCore(string.Empty, dispName, valSrc, valAlt)
                { Tag = (XIndex)0, ModuleID = subSection };
            }
        }

        /// <summary>
        /// Here "changed" means the property's name appears in listProp, matched exactly and
        /// case-sensitively, so listProp must be non-null once a property is reached; isDifferent
        /// still compares the formatted source and alter values.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesBetween<T>(T source, T alter, List<string> listProp,
            IComparable subSection, string alias,
            OnFormat<T> parseLambda, WatchableDiffType diffType,
            WatchableIgnoreType ignore = WatchableIgnoreType.BrowsableAttribute)
        {
            var ctx = new CContext<T>()
            {
                parseLambda = parseLambda
            };

            Type type = typeof(T);
            foreach (PropertyInfo propInfo in type.GetProperties())
            {
                if (CanIgnoreDiff(propInfo, ignore)) continue;

                object valSrc = ParseValue(source, propInfo, ctx);
                object valAlt = ParseValue(alter, propInfo, ctx);

                bool isChanged = listProp.Contains(propInfo.Name);
                bool isDifferent = !Equals(valSrc, valAlt);

                switch (diffType)
                {
                    case WatchableDiffType.Changed: if (!isChanged) continue; break;
                    case WatchableDiffType.ChangedAndDifferent: if (!(isChanged && isDifferent)) continue; break;
                    case WatchableDiffType.ChangedOrDifferent: if (!(isChanged || isDifferent)) continue; break;
                    case WatchableDiffType.Different: if (!isDifferent) continue; break;
                    case WatchableDiffType.All: break;
                    default: continue;
                }

                DisplayNameAttribute attrDisplayName = propInfo.GetCustomAttributes(true)
                    .OfType<DisplayNameAttribute>().FirstOrDefault();

                string dispName = attrDisplayName?.DisplayName ?? propInfo.Name;

                if (!string.IsNullOrWhiteSpace(alias)) dispName = $"<{alias}> {dispName}";

                yield return new XChangesCore(string.Empty, dispName, valSrc, valAlt)
                { Tag = (XIndex)0, ModuleID = subSection };
            }
        }

        /// <summary>
        /// Holds the optional formatter passed to ParseValue; it is passed by value, so each call
        /// gets its own copy.
        /// </summary>
        private struct CContext<T>
        {
            public WatchableHelper.OnFormat<T> parseLambda;
        }

        /// <summary>
        /// Plain holder for a name with its previous and current values; the parameterless
        /// constructor gives an empty name and null values.
        /// </summary>
        public class InnerChanges
        {
            public string Name { get; set; } = string.Empty;
            public object Prev { get; set; } = null;
            public object Curr { get; set; } = null;

            public InnerChanges() { }

            public InnerChanges(string name, object prev, object curr)
            {
                Name = name;
                Prev = prev;
                Curr = curr;
            }
        }

        /// <summary>
        /// Two-part key: equality, hashing and ordering all use both indexes.
        /// </summary>
        public class InnerOrder : IEquatable<InnerOrder>, IComparable<InnerOrder>
        {
            public ushort Index1 { get; set; } = 0;
            public ushort Index2 { get; set; } = 0;

            public InnerOrder() : this(0, 0) { }

            public InnerOrder(ushort idx1) : this(idx1, 0) { }

            public InnerOrder(ushort idx1, ushort idx2)
            {
                Index1 = idx1;
                Index2 = idx2;
            }

            public override bool Equals(object obj)
            {
                return obj is InnerOrder order &&
                       Index1 == order.Index1 &&
                       Index2 == order.Index2;
            }

            public override int GetHashCode()
            {
                int hashCode = -1853977927;
                // Multiplying before each add makes the result depend on the order of the fields,
                // so (1,2) and (2,1) usually hash differently.
                hashCode = hashCode * -1521134295 + Index1.GetHashCode();
                hashCode = hashCode * -1521134295 + Index2.GetHashCode();
                return hashCode;
            }

            public override string ToString()
            {
                return $"{Index1}, {Index2}";
            }

            public bool Equals(InnerOrder other)
            {
                return Index1 == other.Index1 &&
                       Index2 == other.Index2;
            }

            /// <summary>
            /// Compares Index1 first and falls back to Index2, so (1,9) sorts before (2,0), and
            /// (2,0) before (2,3).
            /// </summary>
            public int CompareTo(InnerOrder other)
            {
                var c1 = Index1.CompareTo(other.Index1);
                if (c1 != 0) return c1;
                return Index2.CompareTo(other.Index2);
            }
        }

        /// <summary>
        /// Copies alter's raw values, unformatted, into source and returns false without writing
        /// anything if any argument is null. Under Changed or ChangedAndDifferent, only properties
        /// whose orig and alter values differ are written. Any other diffType writes every writable
        /// property.
        /// </summary>
        public static bool WriteChangesBetween<T>(T source,
            T orig, T alter, WatchableDiffType diffType)
        {
            if (source == null) return false;
            if (orig == null) return false;
            if (alter == null) return false;

            Type type = typeof(T);
            var properties = type.GetProperties();
            foreach (PropertyInfo propInfo in properties)
            {
                if (CanIgnoreWrite(propInfo)) continue;

                object valOrg = propInfo.GetValue(orig, null);
                // Despite its name, valSrc holds the value read from alter, and that is the value
                // written into source.
                object valSrc = propInfo.GetValue(alter, null);

                bool isChanged = !Equals(valOrg, valSrc);

                switch (diffType)
                {
                    case WatchableDiffType.Changed: if (!isChanged) continue; break;
                    case WatchableDiffType.ChangedAndDifferent: if (!(isChanged && isChanged)) continue; break;
                }

                // The value is assigned as-is, so after the call a reference-typed property in
                // source points to the same object as in alter.
                propInfo.SetValue(source, valSrc);
            }

            return true;
        }

        /// <summary>
        /// Same copy as the orig overload, but under Changed or ChangedAndDifferent the properties
        /// to write are those named in listProp.
        /// </summary>
        public static bool WriteChangesBetween<T>(T source,
            T alter, List<string> listProp, WatchableDiffType diffType)
        {
            if (source == null) return false;
            if (listProp == null) return false;
            if (alter == null) return false;

            Type type = typeof(T);
            var properties = type.GetProperties();
            foreach (PropertyInfo propInfo in properties)
            {
                if (CanIgnoreWrite(propInfo)) continue;

                object valSrc = propInfo.GetValue(alter, null);

                bool isChanged = listProp.Contains(propInfo.Name);

                switch (diffType)
                {
                    case WatchableDiffType.Changed: if (!isChanged) continue; break;
                    case WatchableDiffType.ChangedAndDifferent: if (!(isChanged && isChanged)) continue; break;
                }

                propInfo.SetValue(source, valSrc);
            }

            return true;
        }

        /// <summary>
        /// A null object yields string.Empty, matching the two-way overloads; otherwise the raw
        /// value goes through parseLambda when one is set.
        /// </summary>
        private static object ParseValue<T>(T data, PropertyInfo info, CContext<T> ctx)
        {
            if (data == null) return string.Empty;
            object raw = info.GetValue(data, null);
            return ctx.parseLambda != null ? ctx.parseLambda(data, info.Name, raw) : raw;
        }
    }
}
