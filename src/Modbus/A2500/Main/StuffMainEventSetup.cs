/*
 * Holds the main unit's event detection settings: dip, swell, fuse-fail, phase-missing, SemiF47,
 * ITIC and IEC 61000. Each property is tagged with a Section attribute, which groups a detection
 * flag, its thresholds and its notification under one section type. Reference-voltage settings
 * carry no tag, and the notification objects start out non-null. The IO list starts out null.
 */
using System.Collections.Generic;
using LanvoNix;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class StuffMainEventSetup
    {
        #region - ModbusDataMainR -0x1001 ~ 0x103B
        /// <summary>
        /// Dip's enable flag, threshold, hysteresis and notification all share Main_Dip, so they
        /// belong together in any section-based selection.
        /// </summary>
        [Common.Section(Common.SectionType.Main_Dip)]
        public EnableState DipDetection { get; set; }
        [Common.Section(Common.SectionType.Main_Dip)]
        public ushort DipThreshold { get; set; }
        [Common.Section(Common.SectionType.Main_Dip)]
        public ushort DipHysteresis { get; set; }

        [Common.Section(Common.SectionType.Main_Swell)]
        public EnableState SwellDetection { get; set; }
        [Common.Section(Common.SectionType.Main_Swell)]
        public ushort SwellThreshold { get; set; }
        [Common.Section(Common.SectionType.Main_Swell)]
        public ushort SwellHysteresis { get; set; }

        [Common.Section(Common.SectionType.Main_FuseFail)]
        public EnableState FuseFailDetection { get; set; }

        [Common.Section(Common.SectionType.Main_PhaseMissing)]
        public EnableState PhaseMissingDetection { get; set; }

        [Common.Section(Common.SectionType.Main_SemiF47)]
        public EnableState SemiF47Mode { get; set; }
        [Common.Section(Common.SectionType.Main_Itic)]
        public EnableState IticMode { get; set; }
        [Common.Section(Common.SectionType.Main_Iec61000)]
        public EnableState Iec61000Mode { get; set; }
        /// <summary>
        /// This property and RefVoltage are the only ones in the region without a Section
        /// attribute, so they are not linked to any section type.
        /// </summary>
        public RefVoltageModeAc RefVoltageMode { get; set; }
        public float RefVoltage { get; set; }

        [Common.Section(Common.SectionType.Main_Dip)]
        public ModuleDONotification DipNotification { get; set; } = new ModuleDONotification(0, 0);
        [Common.Section(Common.SectionType.Main_Swell)]
        public ModuleDONotification SwellNotification { get; set; } = new ModuleDONotification(0, 0);
        [Common.Section(Common.SectionType.Main_FuseFail)]
        public ModuleDONotification FuseFailNotification { get; set; } = new ModuleDONotification(0, 0);
        [Common.Section(Common.SectionType.Main_PhaseMissing)]
        public ModuleDONotification PhaseMissingNotification { get; set; } = new ModuleDONotification(0, 0);
        [Common.Section(Common.SectionType.Main_SemiF47)]
        public ModuleDONotification SemiF47Notification { get; set; } = new ModuleDONotification(0, 0);
        [Common.Section(Common.SectionType.Main_Itic)]
        public ModuleDONotification IticNotification { get; set; } = new ModuleDONotification(0, 0);
        [Common.Section(Common.SectionType.Main_Iec61000)]
        public ModuleDONotification Iec61000Notification { get; set; } = new ModuleDONotification(0, 0);
        #endregion

        /// <summary>
        /// Unlike the notifications, this defaults to null, so readers must check for null before
        /// enumerating it.
        /// </summary>
        public List<StuffUnitInfoIO> ListIO { get; set; } = null;
    }
}
