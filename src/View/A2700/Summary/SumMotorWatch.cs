/*
 * Groups the XObject entries kept for one motor summary unit. They cover its subunit ID and
 * overall states, DI and DO status, current and time-to-trip figures, starting statistics, start
 * counters, operating-time totals and operating modes. Every member is a public settable XObject
 * property with no logic of its own.
 */
using LanvoNix.Modbus.A2700.Unit.Summary;
using static LanvoNix.Modbus.A2700.Unit.Summary.StuffUnitSummaryMotor;

namespace LanvoNix.View.A2700.Summary
{
    public class SumMotorWatch : Watchable<StuffUnitSummaryMotor>
    {
        public XObject SubunitID { get; set; }

        public XObject TotalLockState { get; set; }

        public XObject MotorOperatingState { get; set; }

        public XObject MotorInhibitState { get; set; }

        public XObject NotReadyState { get; set; }

        public XObject DIStatus { get; set; }

        public XObject DOStatus { get; set; }

        public XObject CurrentRatio { get; set; }

        public XObject TCU { get; set; }

        public XObject TimeToTrip { get; set; }

        public XObject TimeToRestart { get; set; }

        public XObject StartingCurrentMax { get; set; }

        /// <summary>
        /// Starting current keeps maximum, average and minimum values alongside the last start, and
        /// the starting-time entries that follow use the same four-value pattern.
        /// </summary>
        public XObject StartingCurrentAvg { get; set; }

        public XObject StartingCurrentMin { get; set; }

        public XObject LastStartingCurrent { get; set; }

        public XObject StartingTimeMax { get; set; }

        public XObject StartingTimeAvg { get; set; }

        public XObject StartingTimeMin { get; set; }

        public XObject LastStartingTime { get; set; }

        public XObject StartsNumber { get; set; }

        public XObject StartsLeftNumber { get; set; }

        public XObject StartsCount { get; set; }

        public XObject Run1DOCount { get; set; }

        public XObject Run2DOCount { get; set; }

        public XObject StartsCountPerHour { get; set; }

        public XObject TotalOperTime { get; set; }

        public XObject TotalNonOperTime { get; set; }

        public XObject TotalStartingTime { get; set; }

        /// <summary>
        /// The three mode entries are separate values, and ModeLopVisible is kept as its own entry
        /// apart from ModeLop.
        /// </summary>
        public XObject ModeMcc { get; set; }
        public XObject ModeLop { get; set; }
        public XObject ModeInv { get; set; }

        public XObject ModeLopVisible { get; set; }

        public XObject UnitTotalState { get; set; }
    }
}
