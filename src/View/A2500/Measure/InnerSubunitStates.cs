/*
 * Holds measurement state for inner subunits as five public lists of module records and ushort
 * values, each initialised to an empty list rather than null.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Measure
{
    public class InnerSubunitStates
    {
        public List<StuffUnitInfoCm> Data { get; set; } = new List<StuffUnitInfoCm>();
        public List<StuffUnitInfo> Others { get; set; } = new List<StuffUnitInfo>();
        public List<ushort> ListZmRmMounted { get; set; } = new List<ushort>();
        public List<ushort> ListZctExternal { get; set; } = new List<ushort>();
        public List<StuffSubunitInfoVol> ListVolParent { get; set; } = new List<StuffSubunitInfoVol>();
    }
}
