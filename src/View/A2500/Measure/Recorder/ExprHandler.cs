using LanvoNix.Main.Meas;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace LanvoNix.View.A2500.Measure.Recorder
{
    /// <summary>
    /// A CSV file the recorders append rows to: the file and the measurement domains whose
    /// columns it holds (the properties carrying a MeasDefinition of an allowed domain).
    /// </summary>
    public abstract class ExprHandler
    {
        protected string FullPath;
        protected List<Domain> AllowanceMeas = new List<Domain>();
        protected List<Domain> AllowanceInfo = new List<Domain>();
        protected FileStream _fs;

        /// <summary>
        /// Appends one row; false when the objects are not of the handler's types or the file
        /// can't be written.
        /// </summary>
        public abstract bool TryAppend(object objInfo, object objData, Func<object, object> conv = null);

        protected bool TryOpen()
        {
            if (_fs != null) return true;
            try
            {
                _fs = new FileStream(FullPath, FileMode.Append, FileAccess.Write, FileShare.Read);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Close()
        {
            _fs?.Dispose();
            _fs = null;
        }

        protected bool TryWrite(bool header, IEnumerable<string> names, IEnumerable<object> values, Func<object, object> conv)
        {
            if (!TryOpen()) return false;
            try
            {
                var sw = new StreamWriter(_fs, Encoding.UTF8);
                if (header) sw.WriteLine(string.Join(",", names));
                sw.WriteLine(string.Join(",", values.Select(conv ?? (f => f))));
                sw.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// One getter per property of T whose MeasDefinition domain is allowed, ordered by the
        /// allowed domains and then by declaration.
        /// </summary>
        protected static List<ExprTuple<T>> MakeExprAll<T>(List<Domain> allowed)
        {
            var x = Expression.Parameter(typeof(T), "x");
            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select((p, i) => new { p, i, def = p.GetCustomAttribute<MeasDefinitionAttribute>() })
                .Where(f => f.def != null && allowed.Contains(f.def.Domain))
                .OrderBy(f => allowed.IndexOf(f.def.Domain))
                .ThenBy(f => f.i)
                .Select(f => ExprTuple<T>.From(Expression.Lambda<Func<T, object>>(Expression.Convert(Expression.Property(x, f.p), typeof(object)), x)))
                .ToList();
        }

        protected static void Rename<T>(List<ExprTuple<T>> list, string propName, string nameAlternative)
        {
            var expr = list.FirstOrDefault(f => f.PropertyName == propName);
            if (expr != null) expr.NameAlternative = nameAlternative;
        }
    }

    /// <summary>
    /// Rows of info columns (TInfo) followed by measurement columns (TData), header first.
    /// </summary>
    public sealed class HandlerExpr<TInfo, TData> : ExprHandler where TInfo : class
    {
        private List<ExprTuple<TInfo>> _pairInfo;
        private List<ExprTuple<TData>> _pairData;
        private bool _isFirst = true;

        public HandlerExpr(string path, List<Domain> meas, List<Domain> header)
        {
            FullPath = path;
            AllowanceMeas = new List<Domain>(meas);
            AllowanceInfo = new List<Domain>(header);
        }

        public override bool TryAppend(object objInfo, object objData, Func<object, object> conv = null)
        {
            if (!(objInfo is TInfo info) || !(objData is TData data)) return false;
            if (_pairInfo == null) _pairInfo = MakeExprAll<TInfo>(AllowanceInfo);
            if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);
            var names = _pairInfo.Select(f => f.NameAlternative ?? f.PropertyName).Concat(_pairData.Select(f => f.NameAlternative ?? f.PropertyName));
            var values = _pairInfo.Select(f => f.Getter(info)).Concat(_pairData.Select(f => f.Getter(data)));
            var header = _isFirst;
            _isFirst = false;
            return TryWrite(header, names, values, conv);
        }

        public void UpdateName(string propName, string nameAlternative)
        {
            if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);
            Rename(_pairData, propName, nameAlternative);
        }
    }

    /// <summary>
    /// Rows of measurement columns only.
    /// </summary>
    public sealed class HandlerExpr<TData> : ExprHandler
    {
        private List<ExprTuple<TData>> _pairData;
        private bool _isFirst = true;

        public HandlerExpr(string path, List<Domain> meas)
        {
            FullPath = path;
            AllowanceMeas = new List<Domain>(meas);
        }

        public override bool TryAppend(object objInfo, object objData, Func<object, object> conv = null)
        {
            if (!(objData is TData data)) return false;
            if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);
            var header = _isFirst;
            _isFirst = false;
            return TryWrite(header, _pairData.Select(f => f.NameAlternative ?? f.PropertyName), _pairData.Select(f => f.Getter(data)), conv);
        }

        public void UpdateName(string propName, string nameAlternative)
        {
            if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);
            Rename(_pairData, propName, nameAlternative);
        }
    }
}
