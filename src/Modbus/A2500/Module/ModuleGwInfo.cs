/*
 * Builds model strings for the unit-info variants from each variant's own fields. The common, IO
 * and DCM variants each format a fixed pattern. The CM variant combines its module type, the CM
 * property and the rated current, and falls back to an Unknown text when the property is not a
 * named enum value or the module type has no case. The CM extension helpers classify a nullable CM
 * type and map two CM types to sub-unit model codes.
 */
using System;
using System.ComponentModel;
using LanvoNix.Modbus.Common;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public sealed class StuffUnitInfoCommon : StuffUnitInfo
    {
        /// <summary>
        /// Model and ModelShort are identical: the name of ModuleType, or its number if the value
        /// has no named member.
        /// </summary>
        public override string Model => $"{ModuleType}";

        public override string ModelShort => $"{ModuleType}";
    }

    public sealed class StuffUnitInfoIO : StuffUnitInfo
    {
        [Browsable(false)]
        public ModuleIOComplex ModuleIOType { get; set; }

        [DisplayName("Main Board Type")]
        public ModuleIOBoard MainBoardType { get; set; }
        [DisplayName("Valid Main Board Channels")]
        public ushort MainBoardChannel { get; set; }

        [DisplayName("Extension Board Type")]
        public ModuleIOBoard ExtensionBoardType { get; set; }
        [DisplayName("Valid Extension Board Channels")]
        public ushort ExtensionBoardChannel { get; set; }

        /// <summary>
        /// Both use ToDisplayString, so ModelShort also carries the IO- prefix, e.g. IO-DIO for a
        /// DI main board with a DO extension.
        /// </summary>
        public override string Model => $"{ModuleIOType.ToDisplayString()}";

        public override string ModelShort => $"{ModuleIOType.ToDisplayString()}";
    }

    public sealed class StuffUnitInfoDcm : StuffUnitInfo
    {
        [DisplayName("Rating Voltage")]
        public ushort RatingVoltage { get; set; }
        [DisplayName("Rating Current")]
        public ushort RatingCurrent { get; set; }

        /// <summary>
        /// E.g. RatingVoltage 48 and RatingCurrent 100 give DCM-48V-100A, while ModelShort stays
        /// DCM.
        /// </summary>
        public override string Model => $"DCM-{RatingVoltage}V-{RatingCurrent}A";

        public override string ModelShort => "DCM";
    }

    public static class StuffUnitInfoCmEx
    {
        /// <summary>
        /// A null value returns false, as does any type other than CM and CMM.
        /// </summary>
        public static bool IsModuleCmOrCmm(this ModuleCmType? it)
        {
            switch (it)
            {
                case ModuleCmType.CM:
                case ModuleCmType.CMM:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Only CMS and CMDR have a sub-unit code; every other value gives Unknown.
        /// </summary>
        public static string GetSubunitModel(this ModuleCmType it)
        {
            switch (it)
            {
                case ModuleCmType.CMS: return "ZM";
                case ModuleCmType.CMDR: return "RM";
            }

            return "Unknown";
        }
    }

    public sealed class StuffUnitInfoCm : StuffUnitInfo
    {
        [DisplayName("CM Property")]
        public ModuleCmType CMProperty { get; set; }

        [DisplayName("Rating Current")]
        public ushort RatingCurrent { get; set; }

        [DisplayName("Physical Size")]
        public ushort PhysicalSize { get; set; }


        public override string Model
        {
            get
            {
                // True only when the value matches a named member, so a raw device code with no
                // member skips every generic format.
                var isDefined = Enum.IsDefined(typeof(ModuleCmType), this.CMProperty);

                switch (this.ModuleType)
                {
                    // On a CM3P module, CMZ3P4W is checked before the generic format and renders
                    // as CMZ-3P4W instead of its enum name followed by -3P.
                    case ModuleType.CM3P:
                        switch (this.CMProperty)
                        {
                            case ModuleCmType.CMZ3P4W:
                                return $"CMZ-3P4W-{RatingCurrent}A";
                        }

                        // E.g. CMProperty CM with RatingCurrent 200 gives CM-3P-200A.
                        if (isDefined)
                            return $"{CMProperty}-3P-{RatingCurrent}A";

                        break;

                    case ModuleType.CM1P:
                        switch (CMProperty)
                        {
                            case ModuleCmType.CMDR:
                                return $"CMDR-1P-{RatingCurrent}A";
                        }

                        if (isDefined)
                            return $"{CMProperty}-1P-{RatingCurrent}A";
                        
                        break;

                    // The remaining CM module types only append their own suffix, such as -1P3F,
                    // and have no special property cases.
                    case ModuleType.CM1P3F:
                        if (isDefined)
                            return $"{CMProperty}-1P3F-{RatingCurrent}A";
                        break;

                    case ModuleType.CM1P2F:
                        if (isDefined)
                            return $"{CMProperty}-1P2F-{RatingCurrent}A";
                        break;

                    case ModuleType.CM3P4W:
                        if (isDefined)
                            return $"{CMProperty}-3P4W-{RatingCurrent}A";
                        break;
                    
                }

                // Reached for an undefined property or for a module type with no case; the raw
                // value is shown in hexadecimal through the enum X format.
                return $"Unknown (0x{this.CMProperty:X})";
            }
        }

        /// <summary>
        /// Follows the same branches as Model but without the current; its fallback is a bare
        /// Unknown with no raw value.
        /// </summary>
        public override string ModelShort
        {
            get
            {
                var isDefined = Enum.IsDefined(typeof(ModuleCmType), this.CMProperty);

                switch (this.ModuleType)
                {
                    case ModuleType.CM3P:
                        switch (this.CMProperty)
                        {
                            case ModuleCmType.CMZ3P4W:
                                return $"CMZ-3P4W";
                        }

                        if (isDefined)
                            return $"{CMProperty}-3P";

                        break;

                    case ModuleType.CM1P:
                        switch (CMProperty)
                        {
                            case ModuleCmType.CMDR:
                                return $"CMDR-1P";
                        }

                        if (isDefined)
                            return $"{CMProperty}-1P";

                        break;

                    case ModuleType.CM1P3F:
                        if (isDefined)
                            return $"{CMProperty}-1P3F";
                        break;

                    case ModuleType.CM1P2F:
                        if (isDefined)
                            return $"{CMProperty}-1P2F";
                        break;

                    case ModuleType.CM3P4W:
                        if (isDefined)
                            return $"{CMProperty}-3P4W";
                        break;

                }

                return "Unknown";
            }
        }
    }
}
