/*
 * Turns abbreviated module data into Windows Forms view controls and describes a module by its
 * type and ID. CreateControl switches on the module type to pick a matching view class. It fills
 * that view through RefreshData and hands it back. InfoModuleAbbr pairs a module type with its ID,
 * compares on both, and formats them for display.
 */
using System;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Measured.Abbr
{
    public static class IModuleAbbrEx
    {
        /// <summary>
        /// Each call builds a new control that is already filled from sub, so callers get a ready
        /// view. The sub argument must not be null, because its ModuleType is read before anything
        /// else.
        /// </summary>
        internal static Control CreateControl(Modbus.A3700.Measured.Abbr.AbbrDataModule sub)
        {
            switch (sub.ModuleType)
            {
                case Modbus.A3700.Measured.ModuleTypeInfo.DIO:
                    {
                        ViewSubAbbrDIO view = new ViewSubAbbrDIO();
                        view.RefreshData(sub);
                        return view;
                    }
                case Modbus.A3700.Measured.ModuleTypeInfo.DI:
                    {
                        ViewSubAbbrDI view = new ViewSubAbbrDI();
                        view.RefreshData(sub);
                        return view;
                    }
                case Modbus.A3700.Measured.ModuleTypeInfo.AI:
                    {
                        ViewSubAbbrAI view = new ViewSubAbbrAI();
                        view.RefreshData(sub);
                        return view;
                    }
                case Modbus.A3700.Measured.ModuleTypeInfo.AO:
                    {
                        ViewSubAbbrAO view = new ViewSubAbbrAO();
                        view.RefreshData(sub);
                        return view;
                    }
                case Modbus.A3700.Measured.ModuleTypeInfo.RTD:
                    {
                        ViewSubAbbrRTD view = new ViewSubAbbrRTD();
                        view.RefreshData(sub);
                        return view;
                    }
                case Modbus.A3700.Measured.ModuleTypeInfo.DC:
                    {
                        ViewSubAbbrDC view = new ViewSubAbbrDC();
                        view.RefreshData(sub);
                        return view;
                    }
                case Modbus.A3700.Measured.ModuleTypeInfo.DO:
                    {
                        ViewSubAbbrDO view = new ViewSubAbbrDO();
                        view.RefreshData(sub);
                        return view;
                    }
                // No control is made for these two types, so callers must handle a null result.
                case Modbus.A3700.Measured.ModuleTypeInfo.None:
                case Modbus.A3700.Measured.ModuleTypeInfo.INVALID:
                    return null;
                // Any other type still gets a placeholder view that keeps the type, so unlisted
                // modules stay visible.
                default:
                    {
                        ViewSubAbbrDummy view = new ViewSubAbbrDummy() { ModuleType = sub.ModuleType };
                        view.RefreshData(sub);
                        return view;
                    }
            }
        }

    }


    public class InfoModuleAbbr : IEquatable<InfoModuleAbbr>
    {
        public Modbus.A3700.Measured.ModuleTypeInfo ModuleType { get; set; }
        public UInt16 ModuleID { get; set; }

        public InfoModuleAbbr(Modbus.A3700.Measured.ModuleTypeInfo type, UInt16 id)
        {
            this.ModuleType = type;
            this.ModuleID = id;
        }
        /// <summary>
        /// Two entries match only when both ID and type agree, so the same ID under another type
        /// counts as a different module; a null other never matches.
        /// </summary>
        public bool Equals(InfoModuleAbbr other)
        {
            if (other == null) return false;
            if (this.ModuleID != other.ModuleID) return false;
            if (this.ModuleType != other.ModuleType) return false;
            return true;
        }

        /// <summary>
        /// With a ModuleID of 3 this yields the type's display text followed by " [3]".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} [{1}]", Modbus.A3700.Measured.ModuleTypeInfoEx.ToDisplayString(this.ModuleType), this.ModuleID);
        }
    }
}
