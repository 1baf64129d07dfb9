/*
 * Describes the event detection settings and supplies display labels for the four enum types they
 * use. The settings cover instantaneous, demand, temperature and power over-limit events plus the
 * missing-phase, fuse-fail and blackout detectors. The class is a passive set of properties, while
 * the label helpers are extension methods, so any enum value held in it can be shown by calling
 * ToDisplayString on it. Every helper uses the same pattern: a switch on the named members and,
 * for anything else, the enum's own text wrapped in single quotes.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffEventSetupEx
    {
        /// <summary>
        /// Returns the buffer-split label for each of the two named members; any other value comes
        /// back quoted.
        /// </summary>
        public static String ToDisplayString(this SavedEventDataBufferMode it)
        {
            switch (it)
            {
                case SavedEventDataBufferMode.Prev3Post2: return "2 Prev, 3 Post";
                case SavedEventDataBufferMode.Prev2Post3: return "3 Prev, 2 Post";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// Covers OneCycle and the ten fixed delays exactly as written in the label text. A value
        /// outside these eleven members is shown quoted, so a member added to the enum without a
        /// case here appears as its quoted name rather than failing.
        /// </summary>
        public static String ToDisplayString(this EventDelayTime it)
        {
            switch (it)
            {
                case EventDelayTime.OneCycle: return "1-cycle";
                case EventDelayTime._2MSec: return "0.2 [sec]";
                case EventDelayTime._1Sec: return "1 [sec]";
                case EventDelayTime._2Sec: return "2 [sec]";
                case EventDelayTime._3Sec: return "3 [sec]";
                case EventDelayTime._4Sec: return "4 [sec]";
                case EventDelayTime._5Sec: return "5 [sec]";
                case EventDelayTime._6Sec: return "6 [sec]";
                case EventDelayTime._7Sec: return "7 [sec]";
                case EventDelayTime._8Sec: return "8 [sec]";
                case EventDelayTime._9Sec: return "9 [sec]";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// Three pickup modes map to labels; unnamed values are quoted.
        /// </summary>
        public static String ToDisplayString(this PickupEventEnableState it)
        {
            switch (it)
            {
                case PickupEventEnableState.Disable: return "Disable";
                case PickupEventEnableState.Independent: return "Independent";
                case PickupEventEnableState.Dependent: return "Dependent";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// Separates per-phase from total power for the power over-limit event.
        /// </summary>
        public static String ToDisplayString(this PowerEventEnableState it)
        {
            switch (it)
            {
                case PowerEventEnableState.Disable: return "Disable";
                case PowerEventEnableState.Phase: return "Phase Power";
                case PowerEventEnableState.Total: return "Total Power";
            }
            return String.Format("'{0}'", it);
        }

    }
    public class StuffEventSetup
    {
        public SavedEventDataBufferMode SavedEventDataBufferMode
        {
            get; set;
        }

        public EnableState PhaseMissingDetectionMode
        {
            get; set;
        }
        
        public EnableState FuseFailDetectionMode
        {
            get; set;
        }

        public EnableState BlackOutDetectionMode
        {
            get; set;
        }

        public EnableState InstantaneousOverEnable
        {
            get; set;
        }

        /// <summary>
        /// The start and end ratios are raw 16-bit values. No relation between them is checked
        /// here, so an end above the start is stored as given.
        /// </summary>
        public UInt16 InstantaneousOverStartRatio
        {
            get; set;
        }

        public UInt16 InstantaneousOverEndRatio
        {
            get; set;
        }

        public EventDelayTime InstantaneousOverDelayTime
        {
            get; set;
        }

        public PickupEventEnableState InstantaneousOverPickupEnable
        {
            get; set;
        }

        public EnableState DemandOverEnable
        {
            get; set;
        }

        public UInt16 DemandOverStartRatio
        {
            get; set;
        }

        public EnableState TemperatureOverEnable
        {
            get; set;
        }
        
        public UInt16 TemperatureOverStartValue
        {
            get; set;
        }

        public UInt16 TemperatureOverEndValue
        {
            get; set;
        }

        /// <summary>
        /// ReferenceCurrent, ReferenceVoltage and the power limits are Single, while the
        /// measurement setup holds its reference values as UInt32. Anything copying between the two
        /// classes must convert.
        /// </summary>
        public Single ReferenceCurrent
        {
            get; set;
        }

        public Single ReferenceVoltage
        {
            get; set;
        }

        /// <summary>
        /// Uses the same WiringMode enum that the measurement setup's helper class labels.
        /// </summary>
        public WiringMode WiringMode
        {
            get; set;
        }

        public PowerEventEnableState PowerOverEnable
        {
            get; set;
        }

        public Single PowerOverStart
        {
            get; set;
        }

        public Single PowerOverEnd
        {
            get; set;
        }

        public EventDelayTime PowerOverDelayTime
        {
            get; set;
        }

        public PickupEventEnableState PowerOverPickupEnable
        {
            get; set;
        }
    }
}
