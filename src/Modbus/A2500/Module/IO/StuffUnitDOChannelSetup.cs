/*
 * Holds one digital-output channel's setup plus its optional one-shot control and reset commands,
 * as decoded and encoded by BizUnitDOSetupMerged.
 */
using LanvoNix.Modbus.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module.IO
{
    public class StuffUnitDOChannelSetup : IAddress
    {
        // channel address from otherside
        public string IPAddress { get; set; }
        public ModuleIOComplex ModuleIOType { get; set; }
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }
        public string Model { get; set; }

        public ModulePolarity Polarity { get; set; }
        /// <summary>
        /// Initialized so that Type is never null on a new instance; its DOMode and HoldMode map to
        /// separate registers of the channel slot.
        /// </summary>
        public ModuleDOModePair Type { get; set; } = new ModuleDOModePair();
        public ushort Period { get; set; }
        public ushort OnTime { get; set; }
        public ushort HoldTime { get; set; }
        /// <summary>
        /// Browsable(false) hides these five fields from property grids; they are still read,
        /// written and serialized.
        /// </summary>
        [Browsable(false)] public ushort Interruption { get; set; }
        [Browsable(false)] public ushort EnergyParam { get; set; }
        [Browsable(false)] public ushort EnergyScale { get; set; }
        [Browsable(false)] public ushort MaxPulsecommand { get; set; }
        [Browsable(false)] public ushort CountablePulseLimit { get; set; }
        
        /// <summary>
        /// A nonzero value makes FillData stage it and adds the control or command block to the
        /// writes.
        /// </summary>
        public ModuleDOControl DOControl { get; set; } = ModuleDOControl.None;
        public ModuleResetCommand ResetCommand { get; set; } = ModuleResetCommand.None;
    }
}
