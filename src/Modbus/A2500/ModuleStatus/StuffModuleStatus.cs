/*
 * Plain data holders: one entry per module with its connection, type, position and optional
 * measurement status, and a merged record with two indexes that may be absent and a list of those
 * entries.
 */
using LanvoNix.Modbus.A2500.ModuleChain;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    public class StuffModuleStatus
    {
        public ushort ModuleID { get; set; }

        public ShapeConnect Connection { get; set; }

        public ShapeModuleType ModuleType { get; set; }

        public StuffMeasStatus Meas { get; set; }

        public ShapeStatusGroup PortType { get; set; }

        public ushort Position { get; set; }

        public ShapeOptionType Optional { get; set; }
    }

    public class StuffModuleStatusMerged
    {
        public ushort? IndexChain { get; set; }

        public ushort? IndexMeas { get; set; }

        public List<StuffModuleStatus> Status { get; set; }
    }
}
