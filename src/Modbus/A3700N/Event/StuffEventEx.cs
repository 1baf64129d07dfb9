/*
 * Shared formatting helpers for event records. They turn millisecond counts into readable
 * durations, turn floats into prefixed or one-decimal strings through two static providers, and
 * turn EventSource and EventType pairs into value headers. They also sort EventSource values into
 * a measurement group and a power-quality group; the cases listed in the two groups don't overlap.
 */
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.Modbus.A3700N.Event {
    public static class StuffEventEx {
        private static ProviderSingleStdPrefix _pStdSingle = new ProviderSingleStdPrefix();
        private static ProviderSingle _pSingle1 = new ProviderSingle(1);

        public static string GetDurationString(uint milliseconds) {
            // Below one second the raw count is shown, so 999 gives "999 [msec]". Above that, the
            // largest nonzero unit picks the pattern: 1500 gives "1.500 [sec]", 61500 gives
            // "1:01.500", and 3723000 gives "1:02:03.000".
            if (milliseconds < 1000) return string.Format("{0} [msec]", milliseconds);
            else {
                TimeSpan span = TimeSpan.FromMilliseconds(milliseconds);
                if (span.TotalDays >= 1) return span.ToString(@"d\.hh\:mm\:ss\.fff");
                if (span.TotalHours >= 1) return span.ToString(@"h\:mm\:ss\.fff");
                if (span.TotalMinutes >= 1) return span.ToString(@"m\:ss\.fff");
                return string.Format("{0} [sec]", span.ToString(@"s\.fff"));
            }
        }

        /// <summary>
        /// Unlike GetDurationString, there is no millisecond branch and only tenths are shown. So
        /// 1500 gives "1.5 [sec]" and 50 gives "0.0 [sec]".
        /// </summary>
        public static string GetDelayString(uint milliseconds) {
            TimeSpan span = TimeSpan.FromMilliseconds(milliseconds);
            if (span.TotalDays >= 1) return span.ToString(@"d\.hh\:mm\:ss\.f");
            if (span.TotalHours >= 1) return span.ToString(@"h\:mm\:ss\.f");
            if (span.TotalMinutes >= 1) return span.ToString(@"m\:ss\.f");
            return string.Format("{0} [sec]", span.ToString(@"s\.f"));
        }

        public static string GetStdPrefixString(float value, int factor) {
            // Every caller shares the one provider instance, so Factor is set on each call to keep
            // the previous caller's factor from carrying over.
            _pStdSingle.Factor = factor;
            return (_pStdSingle.FormatHandler(value) as string);
        }

        public static string GetSingle1String(float value) {
            return (_pSingle1.FormatHandler(value) as string);
        }

        public static string GetValueHeader(EventSource source, EventType type) {
            switch (source) {
                // ITIC splits by type: Under gives "Residual" and Over gives "Swell". Any other
                // type breaks out to the generic rule below, which yields "Maximum".
                case EventSource.PQCurveItic:
                    if (type == EventType.Under) return "Residual";
                    if (type == EventType.Over) return "Swell";
                    break;
                case EventSource.Dip:
                case EventSource.PQCurveF47:
                case EventSource.PQCurveIec:
                    return "Residual";
                case EventSource.Swell:
                    return "Swell";
            }
            // Sources not matched above, for example Voltage with Under, give "Minimum".
            // Everything else gives "Maximum".
            if (type == EventType.Under) return "Minimum";
            return "Maximum";
        }

        public static string GetValueHeaderPeak(EventSource source, EventType type) {
            // These are short labels for per-phase lines. The three curve sources and the default
            // case pick Min, Max or Peak by type, while Dip is always Min and Swell is always Max.
            switch (source) {
                case EventSource.PQCurveF47:
                case EventSource.PQCurveIec:
                case EventSource.PQCurveItic:
                    if (type == EventType.Under) return "Min";
                    if (type == EventType.Over) return "Max";
                    return "Peak";
                case EventSource.Dip:
                    return "Min";
                case EventSource.Swell:
                    return "Max";
                default:
                    if (type == EventType.Over) return "Max";
                    if (type == EventType.Under) return "Min";
                    return "Peak";
            }
        }

        /// <summary>
        /// A source can be in neither group (3-phase dip, over temperature).
        /// </summary>
        public static bool IsMeasurementEvent(this EventSource it) {
            // Only the eight sources listed return true, and none of them appears in
            // IsPowerQualityEvent.
            switch (it) {
                case EventSource.FuseFail:
                case EventSource.PhaseOpen:
                case EventSource.Blackout:
                case EventSource.Module:
                case EventSource.Voltage:
                case EventSource.Current:
                case EventSource.Power:
                case EventSource.Etc:
                    return true;
            }
            return false;
        }

        public static bool IsPowerQualityEvent(this EventSource it) {
            switch (it) {
                case EventSource.Dip:
                case EventSource.Swell:
                case EventSource.PQCurveIec:
                case EventSource.PQCurveF47:
                case EventSource.PQCurveItic:
                    return true;
            }
            return false;
        }
    }
}
