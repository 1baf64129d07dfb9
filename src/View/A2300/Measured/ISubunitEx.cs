/*
 * Builds the Windows Forms control that displays one measured A2300 subunit. The subunit's type
 * picks a view class, the new view is filled by calling its Apply with the same subunit, and the
 * filled control is returned. CT1P and CT1P3 share one view. The INVALID type yields null, so
 * callers must check for it, and any type the switch does not list ends in a dummy view.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured
{
    public static class ISubunitEx
    {
        /// <summary>
        /// Extension on MeasuredDataSubunit. sub must not be null, because its SubunitType is read
        /// first. Each call constructs a fresh control, so repeated calls for the same subunit give
        /// separate controls that the caller owns.
        /// </summary>
        internal static Control CreateControl(this MeasuredDataSubunit sub)
        {
            switch (sub.SubunitType)
            {
                // Both single-phase variants fall through to the same view, so that view's Apply
                // receives data of either type.
                case Modbus.A2300.Measured.SubunitTypeInfo.CT1P:
                case Modbus.A2300.Measured.SubunitTypeInfo.CT1P3:
                    {
                        // Apply runs before the control is returned, so callers get a control
                        // already showing the subunit's values.
                        ViewSubA2300CT1P c = new ViewSubA2300CT1P();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.CT1P3F:
                    {
                        ViewSubA2300CT1P3F c = new ViewSubA2300CT1P3F();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.CT1P2F:
                    {
                        ViewSubA2300CT1P2F c = new ViewSubA2300CT1P2F();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.CT3P:
                    {
                        ViewSubA2300CT3P c = new ViewSubA2300CT3P();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.IDC:
                    {
                        ViewSubA2300IDC c = new ViewSubA2300IDC();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.VDC:
                    {
                        ViewSubA2300VDC c = new ViewSubA2300VDC();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.SMOKE:
                    {
                        ViewSubA2300SMOKE c = new ViewSubA2300SMOKE();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.GAS:
                    {
                        ViewSubA2300GAS c = new ViewSubA2300GAS();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.TEMP:
                    {
                        ViewSubA2300TEMP c = new ViewSubA2300TEMP();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.TEMPV2:
                    {
                        ViewSubA2300TEMPV2 c = new ViewSubA2300TEMPV2();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.AO:
                    {
                        ViewSubA2300AO c = new ViewSubA2300AO();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.DO:
                    {
                        ViewSubA2300DO c = new ViewSubA2300DO();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.DI:
                    {
                        ViewSubA2300DI c = new ViewSubA2300DI();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.GW:
                    {
                        ViewSubA2300GW c = new ViewSubA2300GW();
                        c.Apply(sub);
                        return c;
                    }

                case Modbus.A2300.Measured.SubunitTypeInfo.DCM:
                    {
                        ViewSubA2300DCM c = new ViewSubA2300DCM();
                        c.Apply(sub);
                        return c;
                    }

                // Invalid subunit
                case SubunitTypeInfo.INVALID: return null;
            }

            // same for default
            ViewSubA2300Dummy c1 = new ViewSubA2300Dummy() { SubunitType = sub.SubunitType };
            // Reached for every type not handled above except INVALID. SubunitType is set in the
            // initializer before Apply, so the dummy view knows which type it shows even without a
            // dedicated layout.
            c1.Apply(sub);
            return c1;
        }
    }
}
