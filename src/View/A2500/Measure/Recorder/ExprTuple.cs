/*
 * Wraps a property-selector lambda so it can be both evaluated and named: From keeps the
 * expression, compiles it once into Getter and derives a dotted property path, and NameAlternative
 * can be set afterwards.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace LanvoNix.View.A2500.Measure.Recorder
{
    public class ExprTuple<T>
    {
        public Expression<Func<T, object>> Expression { get; private set; } //LINQ expr
        public string PropertyName { get; private set; } //dotted name of the selected property
        public string NameAlternative { get; set; } //may be used to replace a true name
        public Func<T, object> Getter { get; private set; }

        /// <summary>
        /// Private, so instances only come from From, which fills every read-only member.
        /// </summary>
        private ExprTuple()
        {

        }

        public static ExprTuple<T> From(Expression<Func<T, object>> expr, string nameAlternative = null)
        {
            return new ExprTuple<T>
            {
                Expression = expr,
                PropertyName = GetPropertyName(expr),
                NameAlternative = nameAlternative,
                Getter = expr.Compile()
            };
        }

        private static string GetPropertyName(Expression<Func<T, object>> expression)
        {
            LambdaExpression toUnwrap = expression;

            MemberExpression me;
            // A value-typed property is boxed to object, which wraps the member access in a
            // Convert node that has to be peeled off first.
            if (toUnwrap.Body is System.Linq.Expressions.UnaryExpression ue)
            {
                me = ue.Operand as MemberExpression;
            }
            else
            {
                me = toUnwrap.Body as MemberExpression;
            }

            string result = null;
            // Walks from the outermost member inward, prepending names, so x => x.A.B yields
            // "A.B"; null results if the body is not a property access.
            while (me != null)
            {
                if (!(me.Member is PropertyInfo pi)) break;
                if (result == null) result = pi.Name;
                else
                    result = $"{pi.Name}.{result}";
                me = me.Expression as MemberExpression;
            }
            return result;
        }
    }
}
