/*
 * Module setup subview contract with no alias argument. Apply loads a StuffModuleSetup,
 * GetChangesLambda lists differences using parse providers, and GetConfigFrom builds a setup
 * according to a WatchableDiffType. Visible and ShowCloseButton control display.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Module
{
    public interface IModuleSetupSubView
    {
        ushort ModuleID { get; set; }
        ModuleType ModuleType { get; }
        void Apply(StuffModuleSetup src);
        void ShowCloseButton(bool isVisible);

        List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff);
        StuffModuleSetup GetConfigFrom(StuffModuleSetup data, WatchableDiffType diff);

        bool Visible { get; set; }
    }
}
