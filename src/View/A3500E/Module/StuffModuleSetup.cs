/*
 * Holds a module's numeric ID and its type as a plain settings record labelled for display.
 */
using System;
using System.ComponentModel;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffModuleSetup : IStuff
    {
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Type")]
        public ModuleType ModuleType { get; set; }
    }
}
