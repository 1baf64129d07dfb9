using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;

namespace LanvoNix.View.A3700.Measured.Peak
{
    public static class IModulePeakEx
    {
        /// <summary>
        /// Builds the Max/Min panel of the module's type, filled from the module. Null for an
        /// empty or invalid slot; a type without its own panel gets the placeholder panel.
        /// </summary>
        internal static Control CreateControl(this MeasuredPeakModule sub)
        {
            IModulePeak view;
            switch (sub.ModuleType)
            {
                case ModuleTypeInfo.AI: view = new ViewSubPeakAI(); break;
                case ModuleTypeInfo.AO: view = new ViewSubPeakAO(); break;
                case ModuleTypeInfo.A4D2: view = new ViewSubPeakA4D2(); break;
                case ModuleTypeInfo.A2D4: view = new ViewSubPeakA2D4(); break;
                case ModuleTypeInfo.DC: view = new ViewSubPeakDC(); break;
                case ModuleTypeInfo.RTD: view = new ViewSubPeakRTD(); break;
                case ModuleTypeInfo.ELD: view = new ViewSubPeakELD(); break;
                case ModuleTypeInfo.None:
                case ModuleTypeInfo.INVALID:
                    return null;
                default: view = new ViewSubPeakDummy { ModuleType = sub.ModuleType }; break;
            }
            view.RefreshData(sub);
            return (Control)view;
        }
    }

    /// <summary>
    /// Identifies a module of the Max/Min view by its type and slot.
    /// </summary>
    public class InfoModulePeak : IEquatable<InfoModulePeak>
    {
        public ModuleTypeInfo ModuleType { get; set; }
        public ushort ModuleID { get; set; }

        public InfoModulePeak(ModuleTypeInfo type, ushort id)
        {
            ModuleType = type;
            ModuleID = id;
        }

        public bool Equals(InfoModulePeak other)
        {
            if (other == null) return false;
            return ModuleID == other.ModuleID && ModuleType == other.ModuleType;
        }

        public override string ToString() => string.Format("{0} [{1}]", ModuleType.ToDisplayString(), ModuleID);
    }
}
