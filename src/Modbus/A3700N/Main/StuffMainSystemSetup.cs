/*
 * Gives display text for three time-setting enums and defines a system-setup data holder. The
 * holder's properties are grouped by a Section attribute into system time, summer time, locale,
 * NTP, description, LED, display and Cb sets. The holder contains no logic; it only tags each
 * property with one SectionType.
 */
using LanvoNix.Modbus.Common;
using System;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// Each method maps the enum's named members to fixed labels.
    /// </summary>
    public static class StuffMainSystemSetupEx
    {
        public static string ToDisplayString(this SummerTimeMonth it)
        {
            switch (it)
            {
                case SummerTimeMonth.January: return "January";
                case SummerTimeMonth.February: return "February";
                case SummerTimeMonth.March: return "March";
                case SummerTimeMonth.April: return "April";
                case SummerTimeMonth.May: return "May";
                case SummerTimeMonth.June: return "June";
                case SummerTimeMonth.July: return "July";
                case SummerTimeMonth.August: return "August";
                case SummerTimeMonth.September: return "September";
                case SummerTimeMonth.October: return "October";
                case SummerTimeMonth.November: return "November";
                case SummerTimeMonth.December: return "December";
                // Any value without a case, including a number that matches no named member, is
                // shown as the enum's own text in single quotes, so an unexpected value stays
                // visible rather than blank.
                default: return string.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this SummerTimeWeek it)
        {
            switch (it)
            {
                // Week members map to ordinal labels, from "1st" for First to "5th" for Fifth.
                case SummerTimeWeek.First: return "1st";
                case SummerTimeWeek.Second: return "2nd";
                case SummerTimeWeek.Third: return "3rd";
                case SummerTimeWeek.Fourth: return "4th";
                case SummerTimeWeek.Fifth: return "5th";
                default: return string.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this NtpSyncMode it)
        {
            switch (it)
            {
                // NotUsed is the only label that differs from its member name, because a space is
                // added.
                case NtpSyncMode.NotUsed: return "Not Used";
                case NtpSyncMode.Auto: return "Auto";
                case NtpSyncMode.Periodic: return "Periodic";
                default: return string.Format("'{0}'", it);
            }
        }
    }

    //===============================================================================================================

    public sealed class StuffMainSystemSetup
    {
        // Section - Main_SystemTime
        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemUtc { get; set; }

        /// <summary>
        /// Shares the Main_SystemTime tag with SystemUtc, so both DateTime values belong to one
        /// group.
        /// </summary>
        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemTimeLocal { get; set; }

        // Section - Main_SummerTime
        [Section(SectionType.Main_SummerTime)]
        public EnableState SummerTimeEnable { get; set; }

        /// <summary>
        /// The start and end rules use the same month, week and day-of-week enums. The
        /// minute-of-day fields are plain 16-bit numbers with no range check here.
        /// </summary>
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth StartMonth { get; set; }

        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek StartWeek { get; set; }

        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }

        [Section(SectionType.Main_SummerTime)]
        public UInt16 StartMinuteOfDay { get; set; }

        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth EndMonth { get; set; }

        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek EndWeek { get; set; }

        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }

        [Section(SectionType.Main_SummerTime)]
        public UInt16 EndMinuteOfDay { get; set; }

        /// <summary>
        /// The offset is unsigned, while TimezoneOffset in the locale group below is signed.
        /// </summary>
        [Section(SectionType.Main_SummerTime)]
        public UInt16 SummerTimeOffset { get; set; }

        // Section - Main_Locale
        [Section(SectionType.Main_Locale)]
        public Int16 TimezoneOffset { get; set; }

        [Section(SectionType.Main_Locale)]
        public TempUnit TemperatureUnit { get; set; }

        [Section(SectionType.Main_Locale)]
        public MeasurementUnit MeasurementUnit { get; set; }

        [Section(SectionType.Main_Locale)]
        public EnergyUnit EnergyUnit { get; set; }

        // Section - Main_Ntp
        [Section(SectionType.Main_Ntp)]
        public byte[] NtpServer { get; set; }

        /// <summary>
        /// Labels for this mode come from the NtpSyncMode overload of ToDisplayString above.
        /// </summary>
        [Section(SectionType.Main_Ntp)]
        public NtpSyncMode NtpSyncMode { get; set; }

        [Section(SectionType.Main_Ntp)]
        public UInt16 NtpSyncPeriod { get; set; }

        [Section(SectionType.Main_Ntp)]
        public UInt16 NtpSyncMaxDrift { get; set; }

        // Section - Main_Desc
        [Section(SectionType.Main_Desc)]
        public byte[] Name { get; set; }

        /// <summary>
        /// Name, Location and Description are raw byte arrays with no length limit enforced here;
        /// they stay null until assigned.
        /// </summary>
        [Section(SectionType.Main_Desc)]
        public byte[] Location { get; set; }

        [Section(SectionType.Main_Desc)]
        public UserDate Install { get; set; }

        [Section(SectionType.Main_Desc)]
        public byte[] Description { get; set; }

        // Section - Main_Led
        [Section(SectionType.Main_Led)]
        public UInt16 EthernetLedPeriod { get; set; }

        /// <summary>
        /// The Ethernet, event and RS485 LEDs each have a period and an on-time value; the event
        /// LED also has a hold time.
        /// </summary>
        [Section(SectionType.Main_Led)]
        public UInt16 EthernetLedOnTime { get; set; }

        [Section(SectionType.Main_Led)]
        public UInt16 EventLedPeriod { get; set; }

        [Section(SectionType.Main_Led)]
        public UInt16 EventLedOnTime { get; set; }

        [Section(SectionType.Main_Led)]
        public UInt16 RS485LedPeriod { get; set; }

        [Section(SectionType.Main_Led)]
        public UInt16 RS485LedOnTime { get; set; }

        [Section(SectionType.Main_Led)]
        public UInt16 EventLedHoldTime { get; set; }

        // Section - Main_Display
        [Section(SectionType.Main_Display)]
        public UInt16 BacklightTimeout { get; set; }

        [Section(SectionType.Main_Display)]
        public UInt16 BacklightLowLevel { get; set; }

        [Section(SectionType.Main_Display)]
        public EnableState BuzzerButton { get; set; }

        // Section - Main_Cb
        [Section(SectionType.Main_Cb)]
        public CbLampColor CbOnLamp { get; set; }

        /// <summary>
        /// The on and off states each get their own lamp colour, DI and module type.
        /// </summary>
        [Section(SectionType.Main_Cb)]
        public CbLampColor CbOffLamp { get; set; }

        [Section(SectionType.Main_Cb)]
        public NotificationDI CbOnDi { get; set; }

        [Section(SectionType.Main_Cb)]
        public NotificationModuleType CbOnDiType { get; set; }

        [Section(SectionType.Main_Cb)]
        public NotificationDI CbOffDi { get; set; }

        [Section(SectionType.Main_Cb)]
        public NotificationModuleType CbOffDiType { get; set; }

    }
}
