/*
 * Creates the setup view for an A3700 module and provides helpers used around those views.
 * CreateControl picks a view class from the module's type, loads the module's data into it through
 * RefreshData and returns it. GetPropertyInfoFromArray walks a lambda that builds an object array
 * and reports which properties of T each element reads. MarkingKey holds an address, an order, a
 * type name and a property name, and InfoModuleSetup pairs a module type with a module ID.
 */
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Module.Setup
{
    /// <summary>
    /// A plain key of four settable values whose only behavior is its text form.
    /// </summary>
    public sealed class MarkingKey
    {
        public string Address { get; set; }
        public Handler.WatchableHelper.InnerOrder Order { get; set; }
        public string TypeName { get; set; }
        public string PropName { get; set; }

        /// <summary>
        /// Produces text such as "addr, (order), Type.Prop", with Order shown through its own
        /// ToString.
        /// </summary>
        public override string ToString() => $"{Address}, ({Order}), {TypeName}.{PropName}";
    }

    public static class IModuleSetupEx
    {
        private static Color _themeColor = Color.FromArgb(220, 230, 242);

        /// <summary>
        /// Each listed module type gets its own view, filled by RefreshData before it is returned.
        /// None and INVALID return null, so callers must handle a missing control.
        /// </summary>
        internal static Control CreateControl(this SetupModule sub)
        {
            switch (sub.ModuleType)
            {
                case ModuleTypeInfo.DIO:
                    var viewDIO =
                        new ViewSubSetupDIO();
                    viewDIO.RefreshData(sub);
                    return viewDIO;
                case ModuleTypeInfo.DI:
                    var viewDI =
                        new ViewSubSetupDI();
                    viewDI.RefreshData(sub);
                    return viewDI;
                case ModuleTypeInfo.DO:
                    var viewDO =
                        new ViewSubSetupDO();
                    viewDO.RefreshData(sub);
                    return viewDO;
                case ModuleTypeInfo.AI:
                    var viewAI =
                        new ViewSubSetupAI();
                    viewAI.RefreshData(sub);
                    return viewAI;
                case ModuleTypeInfo.AO:
                    var viewAO =
                        new ViewSubSetupAO();
                    viewAO.RefreshData(sub);
                    return viewAO;
                case ModuleTypeInfo.A4D2:
                    var viewA4D2 =
                        new ViewSubSetupA4D2();
                    viewA4D2.RefreshData(sub);
                    return viewA4D2;
                case ModuleTypeInfo.A2D4:
                    var viewA2D4 =
                        new ViewSubSetupA2D4();
                    viewA2D4.RefreshData(sub);
                    return viewA2D4;
                case ModuleTypeInfo.DC:
                    var viewDC =
                        new ViewSubSetupDC();
                    viewDC.RefreshData(sub);
                    return viewDC;
                case ModuleTypeInfo.RTD:
                    var viewRTD =
                        new ViewSubSetupRTD();
                    viewRTD.RefreshData(sub);
                    return viewRTD;
                case ModuleTypeInfo.ELD:
                    var viewELD =
                        new ViewSubSetupELD();
                    viewELD.RefreshData(sub);
                    return viewELD;
                case ModuleTypeInfo.None:
                case ModuleTypeInfo.INVALID:
                    return null;
                default:
                    // Unlisted types fall back to a generic view; ModuleType is set in the
                    // initializer so it is already in place when RefreshData runs.
                    var viewDummy =
                        new ViewSubSetupDummy
                        {
                            ModuleType = sub.ModuleType
                        };
                    viewDummy.RefreshData(sub);
                    return viewDummy;
            }
        }
        /// <summary>
        /// Returns one entry per array element, in order, with null where no property of T is
        /// found. An expression whose body is not a new-array expression gives an empty list.
        /// </summary>
        internal static List<PropertyInfo> GetPropertyInfoFromArray<T>(Expression<Func<T, object[]>> expression)
        {
            List<PropertyInfo> info =
                new List<PropertyInfo>();
            var body = expression.Body as NewArrayExpression;
            if (body == null)
                return info;
            foreach (Expression item in body.Expressions)
            {
                PropertyInfo foundInfo = null;
                Expression execItem = item;
                // Peels wrappers until a member access is reached. For x => new object[] { x.A,
                // x.B.ToString() }, x.A is boxed into a Convert node whose operand is x.A.
                // x.B.ToString() is a call whose target is x.B. Both yield a property.
                while (true)
                {
                    if (execItem is UnaryExpression unary)
                        execItem = unary.Operand;
                    else if (execItem is MethodCallExpression method)
                    {
                        // Calls on a member use that member as the target; static calls use their
                        // first argument that is a member access. If there is none, execItem
                        // becomes null and the loop ends.
                        if (method.Object is MemberExpression)
                            execItem = (MemberExpression)method.Object;
                        else if (method.Arguments.Count > 0)
                            execItem = method
                                .Arguments
                                .OfType<MemberExpression>()
                                .FirstOrDefault();
                        else
                            break;
                    }
                    else if (execItem is MemberExpression member)
                    {
                        var prop = member.Member as PropertyInfo;
                        // Only properties declared directly on T count. A nested access such as
                        // x.B.C, or a property declared on a base class, leaves the slot null.
                        if (prop.DeclaringType == typeof(T))
                            foundInfo = prop;
                        break;
                    }
                    else
                        break;
                }
                // Null entries are still added so that list positions match array positions.
                info.Add(foundInfo);
            }
            return info;
        }
    }
    public class InfoModuleSetup
        : IEquatable<InfoModuleSetup>
    {
        public ModuleTypeInfo ModuleType { get; set; }
        public ushort ModuleID { get; set; }

        public InfoModuleSetup(ModuleTypeInfo type, ushort id)
        {
            ModuleType = type;
            ModuleID = id;
        }

        /// <summary>
        /// Two instances are equal only when both the ID and the module type match.
        /// </summary>
        public bool Equals(InfoModuleSetup other)
        {
            if (ModuleID != other.ModuleID)
                return false;
            if (ModuleType != other.ModuleType)
                return false;
            return true;
        }

        /// <summary>
        /// Formats as the type's display string followed by the ID in brackets, for example "… [5]"
        /// for ID 5.
        /// </summary>
        public override string ToString()
        {
            return
                string.Format(
                    "{0} [{1}]",
                    ModuleType.ToDisplayString(),
                    ModuleID);
        }
    }
}
