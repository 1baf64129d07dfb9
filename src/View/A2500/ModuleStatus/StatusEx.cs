/*
 * Builds the Windows Forms control for a module status and checks whether an existing status
 * subview can still show new data. CreateControl first picks a subview from the runtime type of
 * Meas. When Meas is null, it falls back to the connection state. IsEquivalent follows the same
 * branching, so a view it accepts is the kind CreateControl would build. ComparerStatus gives
 * subviews value equality on ID, type and voltage.
 */
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Modbus.A2500.ModuleStatus;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.ModuleStatus
{
    internal sealed class ComparerStatus : IEqualityComparer<IStatusSubview>
    {
        public bool Equals(IStatusSubview x, IStatusSubview y)
        {
            if (x == null && y == null)
                return true;

            if (x == null || y == null)
                return false; 

            // Two subviews are equal only when ModuleID, ModuleType and ModuleVoltage all match.
            if (x.ModuleID != y.ModuleID)
                return false;

            if (x.ModuleType != y.ModuleType)
                return false; 
            if (x.ModuleVoltage != y.ModuleVoltage)
                return false;

            return true; 
        }

        /// <summary>
        /// The argument must be non-null because it is dereferenced without a check. The hash uses
        /// the same three fields as Equals, so subviews that compare equal get equal hashes.
        /// </summary>
        public int GetHashCode(IStatusSubview obj)
        {
            int val = 394265191;
            val = val * -1521134295 + obj.ModuleID.GetHashCode();
            val = val * -1521134295 + obj.ModuleType.GetHashCode();
            val = val * -1521134295 + obj.ModuleVoltage.GetHashCode();
            return val;
        }
    }

    public static class IStatusSubviewEx
    {
        internal static Control CreateControl(this StuffModuleStatus data)
        {
            // A null data and a null Meas both reach the connection checks below. A non-null Meas
            // of any other type returns null at once.
            switch (data?.Meas)
            {
                case StuffMeasStatus3P4W _:
                    var x3 = new Status3P4WSubview();
                    x3.Apply(data);
                    return x3;
                case StuffMeasStatus1P3F _:
                    var x4 = new Status1P3FSubview();
                    x4.Apply(data);
                    return x4;
                case StuffMeasStatus1P2F _:
                    var x5 = new Status1P2FSubview();
                    x5.Apply(data);
                    return x5;
                case null:
                    break;
                default:
                    return null;
            }
            // This is reached only with a null Meas. Any connection value other than Conflict or
            // Disconnected yields no control.
            if (data?.Connection == ShapeConnect.Conflict)
            {
                var x = new StatusConflictView();
                x.Apply(data);
                return x;
            }
            // Disconnected?
            if (data?.Connection == ShapeConnect.Disconnected)
            {
                var x = new StatusDisconnView();
                x.Apply(data);
                return x;
            }
            return null;
        }

        internal static bool IsEquivalent(this IStatusSubview view, StuffModuleStatus stuff)
        {
            if (view == null)
                return false;
            if (stuff == null)
                return false;
            // With no measurement, only the view type is checked against the connection state.
            if (stuff.Meas == null)
            {
                switch (stuff.Connection)
                {
                    case ShapeConnect.Conflict:
                        return view is StatusConflictView;
                    case ShapeConnect.Disconnected:
                        return view is StatusDisconnView;
                    default:
                        return false;
                }
            }
            // ModuleID is not compared here, so a view for another module with the same type and
            // voltage counts as equivalent.
            if (view.ModuleType != stuff.Meas.ModuleType)
                return false;
            if (view.ModuleVoltage != stuff.Meas.ModuleVoltage)
                return false;
            return true;
        }
    }
}
