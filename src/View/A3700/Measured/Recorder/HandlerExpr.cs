/*
 * Writes measurement records to a stream as comma-separated lines, with each column picked by a
 * compiled property-access expression. ExprTuple holds one selector, the dotted property path
 * taken from it and its compiled getter. Each HandlerExpr builds its column lists on first use
 * from its domain lists. It writes one header row per instance, using NameAlternative or the
 * property path, and then one row of getter results per append, each passed through an optional
 * converter. Errors during building or writing make the append return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Measured.Recorder
{
    /// <summary>
    /// Pairs a selector expression with the name derived from it and its compiled delegate; the
    /// private constructor forces creation through From.
    /// </summary>
    public class ExprTuple<T>
    {
        public System.Linq.Expressions.Expression<Func<T, object>> Expression { get; private set; }
        public string PropertyName { get; private set; }
        /// <summary>
        /// When not null, this replaces PropertyName in the header row; it stays settable so
        /// UpdateName can rename a column later.
        /// </summary>
        public string NameAlternative { get; set; }
        public Func<T, object> Getter { get; private set; }

        private ExprTuple() { }

        /// <summary>
        /// Compiles the expression once, so each row calls a delegate instead of walking the tree
        /// again.
        /// </summary>
        public static ExprTuple<T> From(System.Linq.Expressions.Expression<Func<T, object>> expr, string nameAlternative = null)
            => new ExprTuple<T>() 
            { 
                Expression = expr, 
                PropertyName = GetPropertyName(expr), 
                NameAlternative = nameAlternative, 
                Getter = expr.Compile() 
            };

        private static string GetPropertyName(System.Linq.Expressions.Expression<Func<T, object>> expression)
        {
            var lambda = expression as System.Linq.Expressions.LambdaExpression;
            System.Linq.Expressions.MemberExpression memberExpression;

            // A value-type property boxed to object arrives wrapped in a Convert node, so the
            // member access is its operand, as in x => x.Count.
            if (lambda.Body is System.Linq.Expressions.UnaryExpression)
            {
                var unaryExpression = lambda.Body as System.Linq.Expressions.UnaryExpression;
                memberExpression = unaryExpression.Operand as System.Linq.Expressions.MemberExpression;
            }
            else
            {
                memberExpression = lambda.Body as System.Linq.Expressions.MemberExpression;
            }

            string propName = null;
            // Walks from the outermost member inward and prepends each property name, so x =>
            // x.A.B visits B, then A, and gives "A.B". It stops at the lambda parameter or at a
            // field, and an outermost field leaves the name null.
            while (true)
            {
                if (memberExpression != null)
                {
                    System.Reflection.PropertyInfo propertyInfo = memberExpression.Member as System.Reflection.PropertyInfo;
                    if (propertyInfo == null)
                    {
                        break;
                    }

                    if (propName == null) propName = propertyInfo.Name;
                    else propName = string.Format("{0}.{1}", propertyInfo.Name, propName);

                    memberExpression = memberExpression.Expression as System.Linq.Expressions.MemberExpression;
                }
                else
                {
                    break;
                }
            }
            return propName;
        }
    }

    /// <summary>
    /// Each row holds the info object's columns first, then the measurement columns.
    /// </summary>
    public sealed class HandlerExpr<TInfo, TData> : ExprHandler where TInfo : class where TData : IMeasured
    {
        private List<ExprTuple<TInfo>> _pairInfo;
        private List<ExprTuple<TData>> _pairData;
        private bool _isFirst = true;

        /// <summary>
        /// Copies both lists, so later changes to the caller's lists do not alter the columns.
        /// </summary>
        public HandlerExpr(string path, List<Domain> meas, List<Domain> header)
        {
            this.FullPath = path;
            this.AllowanceMeas = new List<Domain>(meas);
            this.AllowanceInfo = new List<Domain>(header);
        }

        /// <summary>
        /// Writes nothing and returns false when the info is null or either argument does not match
        /// the generic types.
        /// </summary>
        public override bool TryAppend(object objInfo, IMeasured objData, Func<object, object> conv = null)
        {
            TInfo info = objInfo as TInfo; 
            if (info != null && objData is TData) return TryAppend(info, (TData)objData, conv);
            else return false;
        }

        public bool TryAppend(TInfo info, TData data, Func<object, object> conv = null)
        {
            // Nothing is written unless TryOpen succeeds, because _fs is used only after that.
            if (!TryOpen()) return false;

            // With no converter, values are joined as returned; string.Join renders null as an
            // empty field.
            if (conv == null) conv = (f) => f;

            try
            {
                // Built only once, so the columns are fixed by the domain lists at the first
                // append.
                if (_pairInfo == null) _pairInfo = MakeExprAll<TInfo>(AllowanceInfo);
                if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

                var sw = new StreamWriter(_fs, Encoding.UTF8);
                if (_isFirst)
                {
                    // Cleared before writing, so the header is attempted only once per instance,
                    // even if that write fails.
                    _isFirst = false;
                    var healderInfo = _pairInfo.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
                    var headerMeas = _pairData.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
                    sw.WriteLine(string.Join(",", healderInfo.Concat(headerMeas).ToArray()));
                }

                var infos = _pairInfo.Select(expr => expr.Getter(info)).Select(conv).ToArray();
                var datas = _pairData.Select(expr => expr.Getter(data)).Select(conv).ToArray();
                sw.WriteLine(string.Join(",", infos.Concat(datas).ToArray()));
                // Flushes after each row so the line reaches _fs before the method returns.
                sw.Flush();
                return true;
            }
            catch (Exception)
            {
                // Any failure in a getter, the converter or the write ends up here as false.
                return false;
            }
        }
    }

    /// <summary>
    /// Measurement-only variant: same flow without the info columns.
    /// </summary>
    public sealed class HandlerExpr<TData> : ExprHandler where TData : IMeasured
    {
        private List<ExprTuple<TData>> _pairData;
        private bool _isFirst = true;

        public HandlerExpr(string path, List<Domain> meas)
        {
            this.FullPath = path;
            this.AllowanceMeas = new List<Domain>(meas);
        }

        public override bool TryAppend(object objInfo, IMeasured objData, Func<object, object> conv = null) 
        {
            if (objData is TData) return TryAppend((TData)objData, conv);
            else return false;
        }

        public bool TryAppend(TData data, Func<object, object> conv = null)
        {
            if (!TryOpen()) return false;

            if (conv == null) conv = (f) => f;

            try
            {
                if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

                var sw = new StreamWriter(_fs, Encoding.UTF8);
                if (_isFirst)
                {
                    _isFirst = false;
                    var headerMeas = _pairData.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
                    sw.WriteLine(string.Join(",", headerMeas));
                }

                var datas = _pairData.Select(expr => expr.Getter(data)).Select(conv).ToArray();
                sw.WriteLine(string.Join(",", datas));
                sw.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <param name="propName">속성명</param>
        /// <param name="nameAlternative">대체 된 이름</param>
        public void UpdateName(string propName, string nameAlternative)
        {
            // Builds the columns first, so renaming works before any append; it matches the full
            // dotted path, renames only the first match and ignores unknown names, and a header
            // already written is not changed.
            if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);
            var find = _pairData.FirstOrDefault(f => f.PropertyName == propName);
            if (find != null) find.NameAlternative = nameAlternative;
        }
    }
}
