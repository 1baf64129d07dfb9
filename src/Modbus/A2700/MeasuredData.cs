/*
 * Groups a main-unit record with per-unit records for three kinds of reading: measured data, peaks
 * and supercap data. All three classes share one shape. The constructor creates empty Units and
 * UnitIDListValid lists but leaves Main null until a caller assigns it.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using System.Collections.Generic;
namespace LanvoNix.Modbus.A2700
{
    public class MeasuredData
    {
        public StuffMainMeasuredData Main { get; set; }
        public List<StuffUnitMeasuredData> Units { get; set; }
        /// <summary>
        /// Nothing here ties UnitIDListValid to Units; keeping their entries consistent is left to
        /// the code that fills them.
        /// </summary>
        public List<ushort> UnitIDListValid { get; set; }
        public MeasuredData()
        {
            UnitIDListValid = new List<ushort>();
            Units = new List<StuffUnitMeasuredData>();
        }
    }
    public class MeasuredPeak
    {
        public StuffMainMeasuredPeak Main { get; set; }
        public List<StuffUnitMeasuredPeak> Units { get; set; }
        public List<ushort> UnitIDListValid { get; set; }
        public MeasuredPeak()
        {
            UnitIDListValid = new List<ushort>();
            Units = new List<StuffUnitMeasuredPeak>();
        }
    }
    public class MeasuredSupercap
    {
        public StuffMainSupercapData Main { get; set; }
        public List<StuffUnitSupercapData> Units { get; set; }
        public List<ushort> UnitIDListValid { get; set; }
        public MeasuredSupercap()
        {
            UnitIDListValid = new List<ushort>();
            Units = new List<StuffUnitSupercapData>();
        }
    }
}
