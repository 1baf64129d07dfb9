/*
 * Builds a view control for a control module and extracts the properties named by a lambda that
 * returns an object array. CreateControl creates a ViewSubCtrlCommon2, sets its module type, then
 * fills it from the module through RefreshData. GetPropertyInfoFromArray walks each array
 * element's expression tree down to a property declared on T.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

using LanvoNix.Modbus.A3700.Module.Ctrl;

using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Module.Ctrl
{
	public static class IModuleCtrlEx
	{
		/// <summary>
		/// ModuleType is assigned in the initializer, so it is already set when RefreshData runs.
		/// </summary>
		internal static Control CreateControl(CtrlModule sub)
		{
			ModuleTypeInfo test;

			ModuleTypeInfo type = sub.ModuleType;
			test = type;
			 
			var ctrl = new ViewSubCtrlCommon2()
			{
				ModuleType = sub.ModuleType,
			};

			ctrl.RefreshData(sub, false);					
			return ctrl;
		}

		/// <summary>
		/// The result has one entry per array element, in order, with null where no property is
		/// found. So x =&gt; new object[] { x.A, x.B.ToString() } gives [A, null].
		/// </summary>
		internal static List<PropertyInfo> GetPropertyInfoFromArray<T>(Expression<Func<T, object[]>> expression)
		{
			var ret = new List<PropertyInfo>();

			// A body that is not an array initializer yields an empty list.
			var ne = expression.Body as NewArrayExpression;
			if (ne == null)
			{
				return ret;
			}

			foreach (var item in ne.Expressions)
			{
				PropertyInfo pi = null;

				Expression current = item;
				while (true)
				{
					if (current is UnaryExpression) // it is (object)i
					{
						var boxExpression = (UnaryExpression)current;
						current = boxExpression.Operand;
					}
					else if (current is MethodCallExpression)
					{
						var callExpression = (MethodCallExpression)current;
						// For a chained call such as x.A.Trim().ToUpper(), step into the inner
						// call.
						if (callExpression.Object is MethodCallExpression)
						{
							current = callExpression.Object;
						}
						else if (callExpression.Arguments.Count > 0)
						{
							// A call with arguments continues with its first member argument. If
							// there is none, current becomes null and the next pass breaks.
							current = callExpression.Arguments.OfType<MemberExpression>().FirstOrDefault();
						}
						else
						{
							break;
						}
					}
					else if (current is MemberExpression)
					{
						var memberExpression = (MemberExpression)current;

						var member = memberExpression.Member as PropertyInfo;
						// DeclaringType must equal T exactly, so properties inherited from a base
						// type are rejected.
						if (member != null && member.DeclaringType == typeof(T))
							pi = member;
						break;
					}
					else
					{
						break;
					}
				}

				ret.Add(pi);
			}
			return ret;
		}
	}
}
