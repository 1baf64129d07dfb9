/*
 * Holds the main unit's system settings and turns four of its setting enums into display text.
 * Each ToDisplayString overload returns a fixed label for the members it knows and otherwise falls
 * back to the value in single quotes. StuffMainSystemSetup is a plain property bag whose Section
 * attributes group the properties into summer time, locale, NTP, description, LED, display and
 * A2550 sections.
 */
using System.ComponentModel;

using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    public static class StuffMainSystemSetupEx
    {
        /// <summary>
        /// Full English month names; SummerTimeDayOfWeek has no overload here.
        /// </summary>
        public static string ToDisplayString (this SummerTimeMonth it)
        {
            switch (it)
            {
                case SummerTimeMonth.January   : return  "January";
                case SummerTimeMonth.February  : return  "February";
                case SummerTimeMonth.March     : return  "March";
                case SummerTimeMonth.April     : return  "April";
                case SummerTimeMonth.May       : return  "May";
                case SummerTimeMonth.June      : return  "June";
                case SummerTimeMonth.July      : return  "July";
                case SummerTimeMonth.August    : return  "August";
                case SummerTimeMonth.September : return  "September";
                case SummerTimeMonth.October   : return  "October";
                case SummerTimeMonth.November  : return  "November";
                case SummerTimeMonth.December  : return  "December";
            }

            // Fallback for values the switch lacks, such as a raw word cast to the enum: an
            // undefined value 13 prints as '13', quotes included, because Enum.ToString gives the
            // number when no member matches.
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Ordinal labels for the week of the month, first to fifth.
        /// </summary>
        public static string ToDisplayString(this SummerTimeWeek it)
        {
            switch(it)
            {
                case SummerTimeWeek.First  : return  "1st";
                case SummerTimeWeek.Second : return  "2nd";
                case SummerTimeWeek.Third  : return  "3rd";
                case SummerTimeWeek.Fourth : return  "4th";
                case SummerTimeWeek.Fifth  : return  "5th";
            }

            // Same quoted fallback as the month overload.
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Labels for the three NTP sync modes.
        /// </summary>
        public static string ToDisplayString(this NtpSyncMode it)
        {
            switch (it)
            {
                case NtpSyncMode.NotUsed   : return "Not Used";
                case NtpSyncMode.Auto      : return "Auto";
                case NtpSyncMode.Periodic  : return "Periodic";
            }

            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Labels for the screen choices; A2550ScreenSelection below holds one of these.
        /// </summary>
        public static string ToDisplayString(this ModuleScreenType it)
        {
            switch (it)
            {
                case ModuleScreenType.AutoRotation : return  "Auto Rotation";
                case ModuleScreenType.ModuleID     : return  "Module ID";
                case ModuleScreenType.APhase       : return  "A Phase";
                case ModuleScreenType.BPhase       : return  "B Phase";
                case ModuleScreenType.CPhase       : return  "C Phase";
                case ModuleScreenType.ABCTotal     : return  "ABC Total";
                case ModuleScreenType.RatedCurrent : return  "Rated Current";
                case ModuleScreenType.PhaseInfo    : return  "Phase Info.";
                case ModuleScreenType.CtRatio      : return  "CT Ratio";
                case ModuleScreenType.ZctCurrent   : return  "ZCT Current";
            }
            
            return string.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// Setting values with their Section groups; TimezoneOffset is a signed short so the locale
    /// offset can be negative, e.g. -540 is minus nine hours.
    /// </summary>
    public sealed class StuffMainSystemSetup
    {
        // Summer Time
        [Section(SectionType.Main_SummerTime)]
        public EnableState SummerTimeEnable { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth StartMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek StartWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        /// <summary>
        /// Minute of day: hours are value / 60 and minutes value % 60, so 810 means 13:30.
        /// </summary>
        [Section(SectionType.Main_SummerTime)]
        public ushort StartMinuteOfDay { get; set; }       // ex) 60 -> 01:00AM

        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth EndMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek EndWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        /// <summary>
        /// Same minute-of-day encoding as StartMinuteOfDay.
        /// </summary>
        [Section(SectionType.Main_SummerTime)]
        public ushort EndMinuteOfDay { get; set; }        // ex) 60 -> 01:00AM

        [Section(SectionType.Main_SummerTime)]
        public ushort SummerTimeOffset { get; set; }

        // Locale
        [Section(SectionType.Main_Locale)]
        public short TimezoneOffset { get; set; }          // min (-720 ~ +720)
        [Section(SectionType.Main_Locale)]
        public TempUnit TempUnit { get; set; }
        [Section(SectionType.Main_Locale)]
        public EnergyUnit EnergyUnit { get; set; }

        // NTP
        [Section(SectionType.Main_Ntp)]
        public byte[] NtpServer { get; set; }
        [Section(SectionType.Main_Ntp)]
        public NtpSyncMode NtpSyncMode { get; set; }
        /// <summary>
        /// The upper bound 43200 minutes is 30 days (43200 / 1440), well within ushort's 65535.
        /// </summary>
        [Section(SectionType.Main_Ntp)]
        public ushort NtpSyncPeriod { get; set; }         // 1 ~ 43200 min
        [Section(SectionType.Main_Ntp)]
        public ushort NtpSyncMaxDrift { get; set; }

        // Descriptions
        [Section (SectionType.Main_Desc)]
        public byte[] Name { get; set; }
        [Section (SectionType.Main_Desc)]
        public byte[] Location { get; set; }
        /// <summary>
        /// Install is a UserDate, unlike the other description fields, which are raw byte arrays.
        /// </summary>
        [Section (SectionType.Main_Desc)]
        public UserDate Install { get; set; }   
        [Section (SectionType.Main_Desc)]
        public byte[] Description { get; set; } 

        // LED
        [Section(SectionType.Main_Led)]
        public ushort EthernetLedPeriod { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort EthernetLedOnTime { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort EventLedPeriod { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort EventLedOnTime { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort ModuleLedPeriod { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort ModuleLedOnTime { get; set; }
        [Section(SectionType.Main_Led)]
        public ushort EventLedHoldTime { get; set; }

        // Display
        [Section(SectionType.Main_Display)]
        public ushort BacklightTimeout { get; set; }
        /// <summary>
        /// A percentage, so meaningful values run from 0 to 100.
        /// </summary>
        [Section(SectionType.Main_Display)]
        public ushort BacklightLowLevel { get; set; }       // %
        [Section(SectionType.Main_Display)]
        public EnableState BuzzerButton { get; set; }

        // A2550
        [Section(SectionType.Main_A2550)]
        public ushort A2550BacklightTimeout { get; set; }
        [Section(SectionType.Main_A2550)]
        public ushort A2550SetupExitTimeout { get; set; }
        /// <summary>
        /// Its display label comes from the ModuleScreenType overload of ToDisplayString.
        /// </summary>
        [Section(SectionType.Main_A2550)]
        public ModuleScreenType A2550ScreenSelection { get; set; }
    }
}
