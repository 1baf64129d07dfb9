/*
 * Derives display options, a substitute module ID and a name suffix for a measuring unit from its
 * StuffUnitInfo. Only StuffUnitInfoCm instances get anything beyond the defaults; the result is
 * chosen by CMProperty, then sometimes by ModuleType, and in several cases by whether the unit's
 * ModuleID appears in one of the passed ID lists. Every list lookup is written as ?.Contains(...)
 * == true, so a null list behaves like an empty one. The methods keep no state between calls.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Module;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Measure
{
    public static class MeasDisplayOptionEx
    {
        /// <summary>
        /// List-free variant: shows leakage for CMZ and CMZ3P4W, and for CMS units of type CM1P3F,
        /// CM1P2F or CM3P4W; every other unit gets None.
        /// </summary>
        public static MeasDisplayOption MakeOption(this StuffUnitInfo it)
        {
            if (!(it is StuffUnitInfoCm c))
                return MeasDisplayOption.None;

            switch (c.CMProperty)
            {
                case ModuleCmType.CMZ:
                case ModuleCmType.CMZ3P4W:
                    return MeasDisplayOption.ShowLeakage;
                case ModuleCmType.CMS:
                    switch (c.ModuleType)
                    {
                        case ModuleType.CM1P3F:
                        case ModuleType.CM1P2F:
                        case ModuleType.CM3P4W:
                            return MeasDisplayOption.ShowLeakage;
                        default:
                            return MeasDisplayOption.None;
                    }
                default:
                    return MeasDisplayOption.None;
            }
        }

        /// <summary>
        /// List-aware variant; its flags differ from the list-free overload, e.g. a CMS unit of
        /// type CM1P2F gets ShowDIStatus or None here but ShowLeakage there.
        /// </summary>
        public static MeasDisplayOption MakeOption(
            this StuffUnitInfo it, 
            List<ushort> listCm5A, 
            List<ushort> listZmRmMounted,
            List<ushort> listZctExternal)
        {
            if (!(it is StuffUnitInfoCm c))
                return MeasDisplayOption.None;

            switch (c.CMProperty)
            {
                case ModuleCmType.CM:
                    {
                        // Flags are combined with OR, so a CM unit found in both listZctExternal
                        // and listCm5A returns ShowLeakage | ShowMilliAmpere, and one in neither
                        // returns None.
                        var retVal = MeasDisplayOption.None;

                        if (listZctExternal?.Contains(it.ModuleID) == true)
                            retVal |= MeasDisplayOption.ShowLeakage;

                        if (listCm5A?.Contains(it.ModuleID) == true)
                            retVal |= MeasDisplayOption.ShowMilliAmpere;
                        
                        return retVal;
                    }

                case ModuleCmType.CMD:      // fall through
                case ModuleCmType.CMM:
                    return MeasDisplayOption.None;

                case ModuleCmType.CMS:
                    switch (c.ModuleType)
                    {
                        case ModuleType.CM1P3F: // fall through
                        case ModuleType.CM1P2F:
                            return listZmRmMounted?.Contains(it.ModuleID) == true
                                ? MeasDisplayOption.ShowDIStatus
                                : MeasDisplayOption.None;

                        // CM3P4W always shows milliampere values and adds ShowDIStatus only when
                        // the unit is in listZmRmMounted.
                        case ModuleType.CM3P4W:
                            return listZmRmMounted?.Contains(it.ModuleID) == true
                                ? MeasDisplayOption.ShowMilliAmpere | MeasDisplayOption.ShowDIStatus
                                : MeasDisplayOption.ShowMilliAmpere;

                        default:
                            return MeasDisplayOption.None;
                    }

                case ModuleCmType.CMDR:
                    return listZmRmMounted?.Contains(it.ModuleID) == true
                        ? MeasDisplayOption.ShowMilliAmpere
                        : MeasDisplayOption.None;

                case ModuleCmType.CMZ:      // fall through
                case ModuleCmType.CMZ3P4W:
                    return MeasDisplayOption.ShowLeakage;

                case ModuleCmType.CMMZ:
                    return MeasDisplayOption.ShowLeakage | MeasDisplayOption.ShowDIStatus;

                default:
                    return MeasDisplayOption.None;
            }
        }

        /// <summary>
        /// Finds the module ID to use in place of this unit's: a VOL unit keeps its own ID, a CM
        /// unit takes ParentID from the first listVolParent entry with the same ModuleID, and every
        /// other case returns 100.
        /// </summary>
        public static ushort GetAlternativeModuleID(this StuffUnitInfo it, List<StuffSubunitInfoVol> listVolParent)
        {
            if (it?.ModuleType == ModuleType.VOL)
                return it.ModuleID;

            // A null unit also ends here, since the VOL check above does not match it.
            if (!(it is StuffUnitInfoCm c))
                return 100;

            if (listVolParent?.Any() != true)
                return 100;

            // Only the first match counts when the list holds several entries for one ModuleID.
            var parent = listVolParent.FirstOrDefault(f => f.ModuleID == it.ModuleID);
            // 100 is the parent value that GetTitleDesc shows without a second parent line.
            return parent == null ? (ushort)100 : parent.ParentID;
        }

        /// <summary>
        /// Builds the short suffix for a unit's name; listZmRmMounted serves both CMS ("+ZM") and
        /// CMDR ("+RM"), and listZctExternal gives CM units "+Z".
        /// </summary>
        public static string GetSuffix(
            this StuffUnitInfo it, 
            List<ushort> listZmRmMounted,
            List<ushort> listZctExternal)
        {
            if (!(it is StuffUnitInfoCm c))
                return string.Empty;

            switch (c.CMProperty)
            {
                case ModuleCmType.CMS:
                    return listZmRmMounted?.Contains(it.ModuleID) == true ? "+ZM" : string.Empty;

                case ModuleCmType.CMDR:
                    return listZmRmMounted?.Contains(it.ModuleID) == true ? "+RM" : string.Empty;

                case ModuleCmType.CM:
                    return listZctExternal?.Contains(it.ModuleID) == true ? "+Z" : string.Empty;

                default:
                    return string.Empty;
            }
        }
    }
}
