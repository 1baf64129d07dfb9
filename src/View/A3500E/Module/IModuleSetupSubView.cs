/*
 * Contract for a module setup subview. Apply loads a StuffModuleSetup with an AccuraType alias.
 * GetChangesLambda reports differences through parse providers, and GetConfigFrom builds a setup
 * from data according to a WatchableDiffType.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.View.A3500E.Module
{
    public interface IModuleSetupSubView
    {
        ushort ModuleID { get; set; }
        ModuleType ModuleType { get; }
        void Apply(StuffModuleSetup src, AccuraType alias);
        void ShowCloseButton(bool isVisible);

        List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff);
        StuffModuleSetup GetConfigFrom(StuffModuleSetup data, WatchableDiffType diff);

        bool Visible { get; set; }
    }
}
