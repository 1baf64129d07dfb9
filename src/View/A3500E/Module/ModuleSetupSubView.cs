/*
 * Helpers for module setup sub-views. ComparerModule treats two sub-views as equal when both
 * ModuleID and ModuleType match, so sub-views can key hash-based collections. The CreateControl
 * extension picks a concrete setup control class from a setup record's ModuleType. It calls Apply
 * with the record and alias before returning the control, so the caller gets a populated view. A
 * module type without a case yields null, so callers must check the result before adding it to a
 * form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module
{
    /// <summary>
    /// Identity is the pair (ModuleID, ModuleType), so two views of the same ID but different types
    /// stay distinct.
    /// </summary>
    internal sealed class ComparerModule : IEqualityComparer<IModuleSetupSubView>
    {
        public bool Equals(IModuleSetupSubView x, IModuleSetupSubView y)
        {
            // Two nulls count as equal and a single null as unequal, so null comparisons never
            // reach the property reads.
            if ((x == null) && (y == null)) return true;
            if ((x == null) || (y == null)) return false;
            if (x.ModuleID != y.ModuleID) return false;
            if (x.ModuleType != y.ModuleType) return false;
            return true;
        }

        /// <summary>
        /// Hashes exactly the two fields Equals compares, so equal views always hash alike; unlike
        /// Equals it reads obj directly and expects a non-null argument.
        /// </summary>
        public int GetHashCode(IModuleSetupSubView obj)
        {
            int hash = 29;
            // Yields (29*31 + h(ModuleID))*31 + h(ModuleType), so swapping field order changes the
            // hash; overflow wraps in the default unchecked context.
            hash = hash * 31 + obj.ModuleID.GetHashCode();
            hash = hash * 31 + obj.ModuleType.GetHashCode();
            return hash;
        }
    }

    public static class IModuleSetupSubViewEx
    {
        /// <summary>
        /// Each case builds a fresh control and passes data and alias through unchanged; a new
        /// module type needs its own case here or it falls to null.
        /// </summary>
        internal static Control CreateControl(this StuffModuleSetup data, DaldadexType alias)
        {
            switch (data.ModuleType)
            {
                case ModuleType.DIO:
                {
                    var ret = new ModuleSetupDIOSubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.DI:
                {
                    var ret = new ModuleSetupDISubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.DO:
                {
                    var ret = new ModuleSetupDOSubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.AI:
                {
                    var ret = new ModuleSetupAISubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.AO:
                {
                    var ret = new ModuleSetupAOSubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.A4D2:
                {
                    var ret = new ModuleSetupA4D2SubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.A2D4:
                {
                    var ret = new ModuleSetupA2D4SubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.DC:
                {
                    var ret = new ModuleSetupDCSubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.RTD:
                {
                    var ret = new ModuleSetupRTDSubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.ELD:
                {
                    var ret = new ModuleSetupELDSubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                case ModuleType.TEMP:
                {
                    var ret = new ModuleSetupTempSubView();
                    ret.Apply(data, alias);
                    return ret;
                }

                // Module types without a matching sub-view produce no control.
                default: return null;                
            }
        }

    }
}
