/*
 * Binds a view model made of public XObject properties to a data type T by matching property names
 * through reflection. Data comes in through SetData: none resets every XObject, one record is
 * copied with Default state, and several are merged so that differing values show the Many state.
 * Edits mark an XObject Changed, and WriteChangesTo or ToData copy only Changed values back into T
 * instances. GetNameValues builds a name/value list for comparing the merged values. The file also
 * holds a control-to-member expression pair, display strings for chart options, and a helper that
 * creates a fresh instance of an object's runtime type.
 */
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View
{
    public class Watchable<T>
    {
        /// <summary>
        /// Builds a new instance of this runtime type, merges others into it, and yields one
        /// name/value entry per XObject that has ShowComparison set on both instances. The yielded
        /// value is the merged one, formatted by the converter and then by each provider in turn.
        /// </summary>
        public IEnumerable<XNameValueCore> GetNameValues(IEnumerable<T> others, IEnumerable<IParseProvider> providers, string separator = @" ― ")
        {
            // The fresh instance comes from the runtime type, so properties of derived classes
            // exist, and the constructor fills them with XObjects for MergeChanges to write into.
            var other = Watchable.CreateNewObject(this);
            other.MergeChanges(others);
            if (separator == null)
                separator = string.Empty;

            var listProv = providers != null ? providers.ToList() : new List<IParseProvider>();

            var srcs = GetType().GetProperties();
            foreach (var item in srcs)
            {
                var value = item.GetValue(this, null);
                var obj = value as XObject;
                if (obj == null)
                    continue;
                if (obj.ShowComparison == false)
                    continue;

                value = item.GetValue(other, null);

                var objOther = value as XObject;
                if (objOther == null)
                    continue;

                if (objOther.ShowComparison == false)
                    continue;

                var objValue = obj.Parameter;
                var objOtherValue = objOther.Parameter;
                var converter = obj.Converter ?? objOther.Converter;
                // A converter marked IParseSkipComparer is dropped, so those values reach the
                // providers unformatted by it.
                if (converter is IParseSkipComparer)
                    converter = null;

                var alias = obj.Alias ?? objOther.Alias;

                if (converter != null)
                {
                    objValue = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                foreach (var prov in listProv)
                {
                    if (converter is IParseSkipComparer)
                        continue;
                    objValue = prov.FormatHandler(objValue);
                    objOtherValue = prov.FormatHandler(objOtherValue);
                };

                var name = string.Empty;
                var tabIndex = 0;
                // Without a reference control, the name is the alias and the index is
                // DisplayIndex. With one, the control's text is used, prefixed by the alias and
                // separator when an alias exists: alias "Slave" and text "ID" give "Slave ― ID".
                // The index is then the control's TabIndex.
                if (obj.ReferenceControl == null)
                {
                    name = alias ?? string.Empty;
                    tabIndex = obj.DisplayIndex;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(alias))
                        name = obj.ReferenceControl.Text;
                    else
                        name = alias + separator + obj.ReferenceControl.Text;
                    tabIndex = obj.ReferenceControl.TabIndex;
                }

                var n = new XNameValueCore(string.Empty, name, objOtherValue)
                {
                    Index = new XIndex(new[] { tabIndex })
                };
                yield return n;
            }
        }

        public Watchable()
        {
			// Gives every public XObject-typed property that is still null a new XObject holding
			// DBNull in the Default state. Properties that already have an instance keep it.
			var infos = this.GetType().GetProperties();
			foreach (var info in infos)
			{
				if (info.PropertyType != typeof(XObject))
					continue;

				var obj = info.GetValue(this, null);
				if (obj != null)
					continue;

				info.SetValue(this, new XObject(), null);
			}
        }

        /// <summary>
        /// Clears every XObject to DBNull with the Default state. SetValue sets the state
        /// explicitly, so the reset is not marked Changed.
        /// </summary>
        public void ResetChanges()
        {
            var infos = this.GetType().GetProperties();
            foreach (var info in infos)
            {
                if (info.PropertyType != typeof(XObject))
                    continue;

                var xo = info.GetValue(this, null) as XObject;
                if (xo == null)
                    continue;

                xo.SetValue(DBNull.Value, XObjectState.Default);
            }
        }

        /// <summary>
        /// Loads one record: each property of T with a same-named XObject property here is copied
        /// in the Default state. A null source value is skipped and leaves the previous value in
        /// place.
        /// </summary>
        public void ApplyChanges(T other)
        {
            var infos = typeof(T).GetProperties();
            foreach (var info in infos)
            {
                var thisInfo = this.GetType().GetProperty(info.Name);
                if (thisInfo?.PropertyType != typeof(XObject))
                    continue;

                var obj = info.GetValue(other, null);
                if (obj == null)
                    continue;

                var xo = thisInfo.GetValue(this, null) as XObject;
                if (xo == null)
                    continue;

                xo.SetValue(obj, XObjectState.Default);
            }
        }

        /// <summary>
        /// Copies values through the Parameter setter, so only values that differ become Changed
        /// and recolor their control.
        /// </summary>
        public void ApplyChangesWithColor(T other)
        {
            var infos = typeof(T).GetProperties();
            foreach (var info in infos)
            {
                var thisInfo = this.GetType().GetProperty(info.Name);
                if (thisInfo?.PropertyType != typeof(XObject))
                    continue;

                var obj = info.GetValue(other, null);
                if (obj == null)
                    continue;

                var xo = thisInfo.GetValue(this, null) as XObject;
                if (xo == null)
                    continue;

                if (xo.Parameter.Equals(obj))
                    continue;
                xo.Parameter = obj;
            }
        }

        /// <summary>
        /// Same as the overload above, limited to the named properties; names missing on either
        /// side, or not backed by an XObject here, are skipped.
        /// </summary>
        public void ApplyChangesWithColor(T other, params string[] listName)
        {
            foreach (var name in listName)
            {
                var infoSrc = typeof(T).GetProperty(name);
                var infoDst = this.GetType().GetProperty(name);
                if (infoSrc == null)
                    continue;
                if (infoDst?.PropertyType != typeof(XObject))
                    continue;

                var obj = infoSrc.GetValue(other, null);
                if (obj == null)
                    continue;

                var xo = infoDst.GetValue(this, null) as XObject;
                if (xo == null)
                    continue;

                if (xo.Parameter.Equals(obj))
                    continue;

                xo.Parameter = obj;
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="src"></param>
        /// <param name="predicate"></param>
        public void ApplyChanges(Watchable<T> src, Func<XObject, bool> predicate, Action<XObject> finalize)
        {
            // src is read with this instance's PropertyInfos, so it must have the same properties.
            // A value is copied only when predicate accepts the source XObject. If predicate also
            // accepts the destination, that destination becomes Changed; otherwise it keeps its
            // state. A null predicate copies nothing.
            if (Equals(src, this))
                return;
            var infos = this.GetType().GetProperties();
            foreach (var info in infos)
            {
                var xoSrc = info.GetValue(src, null) as XObject;
                if (xoSrc == null)
                    continue;

                var xoDst = info.GetValue(this, null) as XObject;
                if (xoDst == null)
                    continue;

                if (predicate?.Invoke(xoSrc) != true)
                    continue;
                if (predicate?.Invoke(xoDst) == true)
                    xoDst.SetValue(xoSrc.Parameter, XObjectState.Changed);
                else
                {
                    var state = xoDst.State;
                    xoDst.SetValue(xoSrc.Parameter, state);
                }
            }

            // The second pass runs after every copy, so predicate and finalize see the updated
            // values.
            foreach (var info in infos)
            {
                var xoDst = info.GetValue(this, null) as XObject;
                if (xoDst == null)
                    continue;

                if (predicate?.Invoke(xoDst) != true)
                    continue;

                finalize?.Invoke(xoDst);
            }
        }

        /// <summary>
        /// For each T property with a matching XObject, gathers the values from all records and
        /// normalizes them with the converter and then the providers. If one distinct value
        /// remains, the first raw value is kept with Default state. With values 1, 1, 2 there are
        /// two distinct values, so the XObject gets DBNull and the Many state.
        /// </summary>
        public void MergeChanges(IEnumerable<T> others, IEnumerable<IParseProvider> providers = null)
        {
            if (others == null)
                return;

            var list = others.ToList();
            if (!list.Any())
                return;

            var infos = typeof(T).GetProperties();
            foreach (var infoSrc in infos)
            {
                var infoDst = GetType().GetProperty(infoSrc.Name);
                if (infoDst?.PropertyType != typeof(XObject))
                    continue;

                var xo = infoDst.GetValue(this, null) as XObject;
                if (xo == null)
                    continue;
                // Raw values are kept separately because the distinct check compares formatted
                // values, while the stored value must stay unformatted.
                var values = list.Select(f => infoSrc.GetValue(f, null)).ToList();

                var listDistinct = values.Select(ff =>
                {
                    object value = ff;
                    if (xo.Converter != null)
                        value = xo.Converter.FormatHandler(value);

                    if (providers != null)
                    {
                        foreach (var prov in providers)
                            value = prov.FormatHandler(value);
                    }
                    return value;
                }).Distinct().ToList();

                var outValue = (object)DBNull.Value;
                if (listDistinct.Count() == 1)
                    outValue = values.First();
                var state = listDistinct.Count > 1 ? XObjectState.Many : XObjectState.Default;
                xo.SetValue(outValue, state);
            }
        }

        /// <summary>
        /// Writes only Changed values and reports whether any target property was actually
        /// assigned.
        /// </summary>
        public void WriteChangesTo(T target, out bool isChanged)
        {
            WriteChangesTo(target, WatchableDiffType.Changed, out isChanged);
        }

		/// <summary>
		/// Copies each XObject that is in the Changed state into the same-named property of target.
		/// Both listed diff types filter this way; any other diff type skips the switch and copies
		/// every non-null value. A DBNull parameter is not assignable to, for example, an int
		/// property, so it is skipped. Equal values are not rewritten.
		/// </summary>
		public void WriteChangesTo(T target, WatchableDiffType diffType = WatchableDiffType.Changed)
        {
			if (target == null)
				throw new ArgumentNullException("Parameter 'target' cannot be null.");
            var infos = typeof(T).GetProperties();
            foreach (var info in infos)
            {
                var thisInfo = GetType().GetProperty(info.Name);
                if (thisInfo?.PropertyType != typeof(XObject))
                    continue;

                var xo = thisInfo.GetValue(this, null) as XObject;
                if (xo == null)
                    continue;

                if (xo.Parameter == null)
                    continue;

                var isChanged = xo.State == XObjectState.Changed;
                switch (diffType)
                {
                    case WatchableDiffType.ChangedAndDifferent:
                        if (isChanged)
                            break;
                        continue;
                    case WatchableDiffType.Changed:
                        if (isChanged)
                            break;
                        continue;
                }

                var paramType = xo.Parameter.GetType();
                if (!info.PropertyType.IsAssignableFrom(paramType))
                    continue;
                var obj = info.GetValue(target, null);
                if (xo.Parameter.Equals(obj))
                    continue;
                info.SetValue(target, xo.Parameter, null);
            }
        }

		/// <summary>
		/// Like the overload above, but a target property whose current value is null is never
		/// written. Collections are compared element by element: int[]{1,2} against a new
		/// int[]{1,2} fails Equals but passes SequenceEqual, so it is skipped. If the dynamic
		/// comparison throws, the value is written anyway.
		/// </summary>
		public void WriteChangesTo(T target, WatchableDiffType diffType, out bool isChangedAny)
		{
			if (target == null)
				throw new ArgumentNullException("매개변수 target는 Null 일 수 없습니다.");
			isChangedAny = false;
			var infos = typeof(T).GetProperties();
			foreach (var info in infos)
			{
				var thisInfo = GetType().GetProperty(info.Name);
				if (thisInfo?.PropertyType != typeof(XObject))
					continue;

				var xo = thisInfo.GetValue(this, null) as XObject;
				if (xo == null)
					continue;

				if (xo.Parameter == null)
					continue;

				var isChanged = xo.State == XObjectState.Changed;
				switch (diffType)
				{
					case WatchableDiffType.ChangedAndDifferent:
						if (isChanged)
							break;
						continue;
					case WatchableDiffType.Changed:
						if (isChanged)
							break;
						continue;
				}
				var obj = info.GetValue(target, null);
				if (obj == null)
					continue;

				var paramType = xo.Parameter.GetType();
				if (!info.PropertyType.IsAssignableFrom(paramType))
					continue;

				var type = obj.GetType();
				if (!info.PropertyType.IsAssignableFrom(type))
					continue;

				if (xo.Parameter.Equals(obj))
					continue;

				if (type.IsArray && paramType.IsArray || type.IsGenericType && paramType.IsGenericType)
				{
					try
					{
						var c = ((dynamic) xo.Parameter);
						var d = ((dynamic) obj);
						if (Enumerable.SequenceEqual(c, d))
							continue;
					}
					catch
					{
					}
				}
				info.SetValue(target, xo.Parameter, null);
				isChangedAny = true;
			}
		}

        /// <summary>
        /// Applies the same Changed values to each target in turn; targets itself must not be null.
        /// </summary>
        public void WriteChangesTo(IEnumerable<T> targets)
        {
            foreach (var target in targets)
                WriteChangesTo(target);
        }

        /// <summary>
        /// Null records are dropped first, so a list of one record plus nulls is loaded through
        /// ApplyChanges rather than merged.
        /// </summary>
        public void SetData(IEnumerable<T> elements)
        {
            if (elements == null)
            {
                ResetChanges();
                return;
            }

            var list = elements.Where(f => f != null).ToList();
            if (list.Count <= 0)
                ResetChanges();
            else if (list.Count == 1)
                ApplyChanges(list.FirstOrDefault());
            else
                MergeChanges(list);
        }

        /// <summary>
        /// Creates T with its parameterless constructor and fills it with the selected values;
        /// other properties keep T's defaults.
        /// </summary>
        public T ToData(WatchableDiffType diffType = WatchableDiffType.Changed)
        {
            var data = Activator.CreateInstance<T>();
            WriteChangesTo(data, diffType);

            return data;
        }

        /// <summary>
        /// When the two values differ in type, tries the type converter of the second value's type
        /// on the first and keeps the original if conversion fails. Both arguments must be
        /// non-null.
        /// </summary>
        private static object ConvertFrom(object objValue, object objOtherValue)
        {
            var valueType = objValue.GetType();
            var otherValueType = objOtherValue.GetType();
            if (valueType != otherValueType)
            {
                var sysConverter = TypeDescriptor.GetConverter(otherValueType);
                if (sysConverter != null)
                {
                    var r = Util.AResult.Try(() => sysConverter.ConvertFrom(objValue), false);
                    if (r.IsValid)
                        objValue = r.Data;
                }
            }
            return objValue;
        }

        /// <summary>
        /// Copies parameters by property name from src to dst, skipping XObjects marked DisplayOnly
        /// on either side and values that are already equal. Assigning Parameter marks the dst
        /// XObject Changed.
        /// </summary>
        public static void ApplyChanges(Watchable<T> dst, Watchable<T> src)
        {
            var infos = src.GetType().GetProperties();
            foreach (var info in infos)
            {
				var infoDst = dst.GetType().GetProperty(info.Name);
				if (infoDst == null)
					continue;
                if (info.PropertyType != typeof(XObject))
                    continue;
                if (infoDst.PropertyType != typeof(XObject))
                    continue;

                var xoSrc = info.GetValue(src, null) as XObject;
                if (xoSrc == null)
                    continue;

                var xoDst = infoDst.GetValue(dst, null) as XObject;
                if (xoDst == null)
                    continue;

                if (xoSrc.DisplayOnly)
                    continue;

                if (xoDst.DisplayOnly)
                    continue;

                if (xoDst.Parameter.Equals(xoSrc.Parameter))
                    continue;

                xoDst.Parameter = xoSrc.Parameter;
            }
        }
    }

    /// <summary>
    /// Pairs an expression for a control property with an expression for an XObject member, plus
    /// conversion and tooltip flags.
    /// </summary>
    public class ExpressionPair <T> where T : System.Windows.Forms.Control
    {
        public System.Linq.Expressions.Expression<Func<T, object>> PropertyName { get; set; }

        public System.Linq.Expressions.Expression<Func<XObject, object>> DataMember { get; set; }

        public bool IsConvertible { get; set; }

        public bool UseTooltip { get; set; }

        public ExpressionPair():this(null, null)
        {
        }

        public ExpressionPair(System.Linq.Expressions.Expression<Func<T, object>> propertyName, System.Linq.Expressions.Expression<Func<XObject, object>> dataMember, bool isConvertible = false, bool useTooltip = false)
        {
            PropertyName = propertyName;
            DataMember = dataMember;
            IsConvertible = isConvertible;
            UseTooltip = useTooltip;
        }
    }

    public static class UserChartOptionEx
    {
        /// <summary>
        /// Returns an English label for the three chart options and an empty string for any other
        /// value.
        /// </summary>
        public static string ToDisplayString(this UserChartOption it)
        {
            switch (it)
            {
                case UserChartOption.ShowMarker:
                    return @"Show markers";
                case UserChartOption.ZoomX:
                    return "Enable X axis zoom";
                case UserChartOption.ZoomY:
                    return "Enable Y axis zoom";
            }
            return string.Empty;
        }
    }

    internal static class Watchable  
    {
        /// <summary>
        /// Creates an instance of obj's runtime type, so a derived view model is copied as itself.
        /// The type needs a public parameterless constructor, and obj must not be null.
        /// </summary>
        internal static TSrc CreateNewObject<TSrc>(TSrc obj) where TSrc : class
        {
            var type = obj.GetType();
            return Activator.CreateInstance(type) as TSrc;
        }
    }
}
