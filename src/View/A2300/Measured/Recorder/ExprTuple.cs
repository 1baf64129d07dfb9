/*
 * Wraps a property-selector lambda together with its compiled delegate and a dotted property path
 * taken from the lambda body. Callers create it only through From, so they can read both values
 * and column names without walking the expression tree again.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace LanvoNix.View.A2300.Measured.Recorder
{
	public class ExprTuple<T>
	{
		public Expression<Func<T, object>> Expression { get; private set; }
		public string PropertyName { get; private set; }
		public string NameAlternative { get; set; }
		public Func<T, object> Getter { get; private set; }

		private ExprTuple() { }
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
			LambdaExpression lambda = expression;
			MemberExpression memberExpression;

			// Value-type properties are boxed to object, which wraps the member access in a
			// Convert node; unwrapping it lets x => x.Count give "Count" just as a reference
			// property does.
			if (lambda.Body is UnaryExpression)
			{
				UnaryExpression unaryExpression = lambda.Body as UnaryExpression;
				memberExpression = unaryExpression.Operand as MemberExpression;
			}
			else
			{
				memberExpression = lambda.Body as MemberExpression;
			}

			string propertyName = null;
			// Walks from the outermost member inward, prepending each name, so x => x.A.B gives
			// "A.B". A field stops the walk, and a body that is no member access leaves the result
			// null.
			while (memberExpression != null)
			{
				PropertyInfo propertyInfo = memberExpression.Member as PropertyInfo;
				if (propertyInfo == null) break;

				if (propertyName == null)
					propertyName = propertyInfo.Name;
				else
					propertyName = string.Format("{0}.{1}", propertyInfo.Name, propertyName);

				memberExpression = memberExpression.Expression as MemberExpression;
			}
			return propertyName;
		}
	}
}
