/*
 * Models the second-generation temperature unit. It has top-level display, DO, buzzer and reset
 * settings, seven threshold event blocks and one difference event block. The extension classes
 * turn the TEMPV2 enums into labels, each falling back to the quoted enum text. The event blocks
 * convert to and from ushort register buffers: From reads 4 or 6 consecutive words starting at an
 * offset, and Write stores the same fields in the same order, so the two methods and the device
 * layout must change together. When the buffer is too short, From returns a mostly default block
 * and Write leaves the buffer untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public static class ConfigTEMPV2Ex
    {
        public static string ToDisplayString(this DigitalOutputModeTEMPV2 it) {
            switch (it)
            {
                case DigitalOutputModeTEMPV2.Latch: return "Latch";
                case DigitalOutputModeTEMPV2.Pulse: return "Pulse";
                // Values outside the two mapped modes print as their enum text in quotes, e.g.
                // '5'.
                default:                            return $"'{it}'";
            }
        }

        public static string ToDisplayString(this SummaryTypeTEMPV2 it)
        {
            switch (it)
            {
                case SummaryTypeTEMPV2.HighestTsen: return "Highest TSEN";
                case SummaryTypeTEMPV2.AllTsen:     return "All TSEN";
                default:                            return $"'{it}'";
            }
        }

        public static string ToDisplayString(this EventResetTypeTEMPV2 it)
        {
            switch (it)
            {
                case EventResetTypeTEMPV2.Disable: return "Disable";
                case EventResetTypeTEMPV2.LED:     return "Event LED";
                case EventResetTypeTEMPV2.DO:      return "DO";
                case EventResetTypeTEMPV2.Both:    return "Both";
                default:                           return $"'{it}'";
            }
        }

        public static string ToDisplayString(this DigitalOutputHoldModeTEMPV2 it)
        {
            switch (it)
            {
                case DigitalOutputHoldModeTEMPV2.Continuous:        return "Continuous";
                case DigitalOutputHoldModeTEMPV2.SelfReset:         return "Self-Resetting";
                case DigitalOutputHoldModeTEMPV2.DefiniteTime:      return "Definite Time";
                default:                                            return $"'{it}'";
            }
        }
    }

    public class ConfigTEMPV2
    {
        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID")]
        public ushort SubunitID { get; set; }

        /// <summary>
        /// SubunitType is neither saved nor shown, so it lives only in memory.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public ushort SubunitType { get; set; }

        [XmlAttribute, DisplayName("Trend Interval Time [min]")]
        public ushort TrendIntervalTime { get; set; }

        [XmlAttribute, DisplayName("Temperature Unit")]
        public TempUnit TempUnitType { get; set; }

        [XmlAttribute, DisplayName("Setup Exit Timeout [sec]")]
        public ushort SetupExitTimeout { get; set; }

        /// <summary>
        /// With no XmlAttribute, XmlSerializer writes SummaryType as a child element, and the grid
        /// labels it with its property name.
        /// </summary>
        public SummaryTypeTEMPV2 SummaryType { get; set; }

        /// <summary>
        /// The event blocks are hidden from the grid and serialize as child elements. They stay
        /// null until something assigns them.
        /// </summary>
        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen1 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen2 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen3 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen4 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen5 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen6 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTemp { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventDiff EventDiff { get; set; }

        [XmlAttribute, DisplayName("Event DI Reset")]
        public EventResetTypeTEMPV2 DIReset { get; set; }

        [XmlAttribute, DisplayName("Event Button Reset")]
        public EventResetTypeTEMPV2 ButtonReset { get; set; }

        [XmlAttribute, DisplayName("DI Polarity")]
        public Polarity DIPolarity { get; set; }

        [XmlAttribute, DisplayName("DO Polarity")]
        public Polarity DOPolarity { get; set; }

        [XmlAttribute, DisplayName("DO Type")]
        public DigitalOutputModeTEMPV2 DOType { get; set; }

        [XmlAttribute, DisplayName("DO Period Time [msec]")]
        public ushort DOPulsePeriod { get; set; }

        [XmlAttribute, DisplayName("DO On Time [msec]")]
        public ushort DOPulseOnTime { get; set; }

        /// <summary>
        /// DOHoldTime and DOHoldMode have no DisplayName, so the grid shows their property names.
        /// </summary>
        [XmlAttribute]
        public ushort DOHoldTime { get; set; }

        [XmlAttribute]
        public DigitalOutputHoldModeTEMPV2 DOHoldMode { get; set; }

        [XmlAttribute, DisplayName("Backlight Timeout [sec]")]
        public ushort BacklightTimeout { get; set; }

        [XmlAttribute, DisplayName("Backlight Brightness [%]")]
        public ushort BacklightBrightness { get; set; }

        [XmlAttribute, DisplayName("Backlight Contrast [%]")]
        public ushort BacklightContrast { get; set; }

        [XmlAttribute, DisplayName("Buzzer Interface")]
        public BuzzerEnableTEMPV2 BuzzerFunction { get; set; }

        [XmlAttribute, DisplayName("Buzzer Period [sec]")]
        public ushort BuzzerPeriod { get; set; }

        [XmlAttribute, DisplayName("Buzzer On Time [sec]")]
        public ushort BuzzerOnTime { get; set; }

        /// <summary>
        /// The iterator is lazy, so it reads the properties only when enumerated. It yields seven
        /// entries in a fixed order, EventTemp then EventTsen1 to EventTsen6, passing on any null
        /// as it is. EventDiff is a different type and is not included.
        /// </summary>
        public IEnumerable<ConfigTEMPV2EventThr> GetEventThreshold()
        {
            yield return EventTemp;

            yield return EventTsen1;
            yield return EventTsen2;
            yield return EventTsen3;
            yield return EventTsen4;
            yield return EventTsen5;
            yield return EventTsen6;
        }
    }

    public static class SelectionTEMPV2Ex
    {
        /// <summary>
        /// Every TSEN_MaxMin value reads "TSEN High/Low" here; the overload below picks one side.
        /// </summary>
        public static string ToDisplayString(this SelectionTEMPV2 it) {
            switch (it)
            {
                case SelectionTEMPV2.TEMP:      return "TEMP";
                case SelectionTEMPV2.TSEN_01:   return "TSEN 1";
                case SelectionTEMPV2.TSEN_02:   return "TSEN 2";
                case SelectionTEMPV2.TSEN_03:   return "TSEN 3";
                case SelectionTEMPV2.TSEN_04:   return "TSEN 4";
                case SelectionTEMPV2.TSEN_05:   return "TSEN 5";
                case SelectionTEMPV2.TSEN_06:   return "TSEN 6";
                case SelectionTEMPV2.TSEN_MaxMin: return "TSEN High/Low";
                default:                        return $"'{it}'";
            }
        }

        /// <summary>
        /// isMax matters only for TSEN_MaxMin: false gives "TSEN Low" and true gives "TSEN High".
        /// Every other member gets the same text as the single-argument version.
        /// </summary>
        public static string ToDisplayString(this SelectionTEMPV2 it, bool isMax)
        {
            switch (it)
            {
                case SelectionTEMPV2.TEMP: return "TEMP";
                case SelectionTEMPV2.TSEN_01: return "TSEN 1";
                case SelectionTEMPV2.TSEN_02: return "TSEN 2";
                case SelectionTEMPV2.TSEN_03: return "TSEN 3";
                case SelectionTEMPV2.TSEN_04: return "TSEN 4";
                case SelectionTEMPV2.TSEN_05: return "TSEN 5";
                case SelectionTEMPV2.TSEN_06: return "TSEN 6";
                case SelectionTEMPV2.TSEN_MaxMin: return (!isMax ? "TSEN Low" : "TSEN High");
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// Only the six individual sensors qualify. TEMP and TSEN_MaxMin return false, as does any
        /// unmapped value.
        /// </summary>
        public static bool IsAvailableForTsen(this SelectionTEMPV2 it)
        {
            switch( it )
            {
                case SelectionTEMPV2.TSEN_01:
                case SelectionTEMPV2.TSEN_02:
                case SelectionTEMPV2.TSEN_03:
                case SelectionTEMPV2.TSEN_04:
                case SelectionTEMPV2.TSEN_05:
                case SelectionTEMPV2.TSEN_06:       return true;
                default:                            return false;
            }
        }
    }

    /// <summary>
    /// Holds the four register fields shared by both event kinds, Function, Threshold, TimeDelay
    /// and DOTrigger, plus in-memory IP, ID and unit. Unlike in ConfigTEMPV2, SubunitID here is
    /// XmlIgnore.
    /// </summary>
    public abstract class ConfigTEMPV2EventBase
    {
        [XmlIgnore]
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }

        [XmlIgnore, DisplayName("ID")]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Function")]
        public EnableState Function { get; set; }

        [XmlAttribute, DisplayName("Threshold")]
        public short Threshold { get; set; }

        [XmlAttribute, DisplayName("Time Delay [sec]")]
        public ushort TimeDelay { get; set; }

        [XmlAttribute, DisplayName("DO Trigger")]
        public EnableState DOTrigger { get; set; }

        [XmlIgnore, Browsable(false)]
        public TempUnit TempUnitType { get; set; }
    }

    public class ConfigTEMPV2EventThr : ConfigTEMPV2EventBase
    {
        [XmlAttribute, DisplayName("TSEN ID")]
        public SelectionTEMPV2 TsenID { get; set; }

        /// <summary>
        /// The guard rejects any offset that leaves fewer than four words. With length 10, offset 6
        /// reads words 6–9, but offset 7 returns early. An early return still carries TsenID but
        /// leaves the unit and all four fields at their defaults.
        /// </summary>
        static public ConfigTEMPV2EventThr From(SelectionTEMPV2 tsenID, TempUnit unit, ushort[] buffer, int offset)
        {
            var evtTsen = new ConfigTEMPV2EventThr { TsenID = tsenID };

            if (buffer.Length - 4 < offset)
                return evtTsen;

            evtTsen.TempUnitType    = unit;
            evtTsen.Function        = (EnableState   )buffer[offset++];
            // The cast reinterprets the word as signed, so 0xFFF6 becomes −10. Write's ushort cast
            // turns it back into the same word.
            evtTsen.Threshold       = (short)buffer[offset++];
            evtTsen.TimeDelay       =        buffer[offset++];
            evtTsen.DOTrigger       = (EnableState   )buffer[offset++];

            return evtTsen;
        }

        /// <summary>
        /// Fields are written in the same order From reads them. A buffer too short for four words
        /// from offset is left unchanged without any error.
        /// </summary>
        static public void Write(ConfigTEMPV2EventThr config, ushort[] buffer, int offset)
        {
            if (buffer.Length - 4 < offset) return;
            
            // offset is a local copy, so these increments do not advance the caller's position,
            // and the caller must step past the four words itself.
            buffer[offset++] = (ushort) config.Function;
            buffer[offset++] = (ushort) config.Threshold;
            buffer[offset++] =          config.TimeDelay;
            buffer[offset++] = (ushort) config.DOTrigger;
        }
    }

    public class ConfigTEMPV2EventDiff : ConfigTEMPV2EventBase
    {
        [XmlAttribute, DisplayName("TSEN ID Selection A")]
        public SelectionTEMPV2 TsenIDSelectA { get; set; }

        [XmlAttribute, DisplayName("TSEN ID Selection B")]
        public SelectionTEMPV2 TsenIDSelectB { get; set; }

        /// <summary>
        /// The diff block reads the four shared words, then selections A and B, six in all. With
        /// length 12, offset 6 succeeds, but offset 7 returns a block with every field and the unit
        /// left at default.
        /// </summary>
        static public ConfigTEMPV2EventDiff From(TempUnit unit, ushort[] buffer, int offset)
        {
            var config = new ConfigTEMPV2EventDiff();

            if (buffer.Length - 6 < offset)
                return config;

            config.TempUnitType     = unit;
            config.Function         = (EnableState)buffer[offset++];
            config.Threshold        = (short)buffer[offset++];
            config.TimeDelay        = buffer[offset++];
            config.DOTrigger        = (EnableState)buffer[offset++];
            config.TsenIDSelectA    = (SelectionTEMPV2)buffer[offset++];
            config.TsenIDSelectB    = (SelectionTEMPV2)buffer[offset++];

            return config;
        }

        /// <summary>
        /// Mirrors From's six-word order. If fewer than six words remain from offset, nothing is
        /// written.
        /// </summary>
        static public void Write(ConfigTEMPV2EventDiff config, ushort[] buffer, int offset)
        {
            if (buffer.Length - 6 < offset) return;
            
            buffer[offset++] = (ushort)config.Function;
            buffer[offset++] = (ushort)config.Threshold;
            buffer[offset++] =         config.TimeDelay;
            buffer[offset++] = (ushort)config.DOTrigger;
            buffer[offset++] = (ushort)config.TsenIDSelectA;
            buffer[offset++] = (ushort)config.TsenIDSelectB;
        }
    }
}
