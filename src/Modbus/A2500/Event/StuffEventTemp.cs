/*
 * Decodes temperature event records from a 60-word block and renders them as text lines. Each
 * class first reads its own leading words (peak, duration, cause or start value), then passes the
 * whole array to the inherited SetContentsPartial. The renderers also use inherited members such
 * as ModuleSelection, DiffSelectionA, DiffSelectionB and UnitTemp. In all three classes,
 * GetDetails is GetDesc followed by GetDetailsPartial, and GetSupple is GetDetailsPartial alone,
 * so the detail view is the summary plus the supplementary lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// End record: the peak value at words 0..1 and the duration at words 2..3 are read before the
    /// inherited fields.
    /// </summary>
    public class StuffEventTempEnd : StuffEventTemp
    {
        // 0~1
        public float ValuePeak { get; set; }
        // 2~3
        public uint Duration { get; set; }

        public override void SetContents(ushort[] contents)
        {
            // A null or short block returns before anything is read, so SetContentsPartial is
            // skipped as well.
            if (contents == null || contents.Length < 60) return;
            // 0~1
            ValuePeak = contents.ToFloat(0);
            // 2~3
            Duration = contents.ToUInt32(2);

            SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            foreach (var line in GetDesc(type)) yield return line;
            foreach (var line in GetDetailsPartial(type)) yield return line;
        }

        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            var tModuleSelection = ModuleSelection;

            // A MaxMin selection appends the two differential selections as "( A - B )", passing
            // true for the first and false for the second; any other selection shows its name
            // alone.
            switch (tModuleSelection)
            {
                case EventTempSelection.MaxMin:
                    yield return "Type = " + ModuleSelection.ToDisplayString()
                        + " ( " + DiffSelectionA.ToDisplayString(true)
                        + " - " + DiffSelectionB.ToDisplayString(false) + " )";
                    break;
                default: yield return "Type = " + ModuleSelection.ToDisplayString(); break;
            }
            // The peak prints with one decimal, followed by the unit text from UnitTemp; for
            // example, 72.46 becomes 72.5.
            yield return string.Format("Peak Value = {0:F1} [{1}]", ValuePeak, UnitTemp.GetUnit());

            var tDuration = StuffEventEx.GetDurationString(Duration);
            yield return "Duration = " + tDuration;
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            foreach (var line in GetDetailsPartial(type))
                yield return line;
        }
    }

    /// <summary>
    /// Off record: decodes the peak, the duration and a cause word at 4, but its summary shows only
    /// the cause.
    /// </summary>
    public class StuffEventTempOff : StuffEventTemp
    {
        // 0~1
        public float ValuePeak { get; set; }
        // 2~3
        public uint Duration { get; set; }
        // 4
        public EventTempCause Cause { get; set; }

        public override void SetContents(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            // 0~1
            ValuePeak = contents.ToFloat(0);
            // 2~3
            Duration = contents.ToUInt32(2);
            // 4
            Cause = (EventTempCause)contents[4];

            // The cause is read before the inherited fields, so both are set only when the guard
            // passes.
            SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            foreach (var line in GetDesc(type)) yield return line;
            foreach (var line in GetDetailsPartial(type)) yield return line;
        }

        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            yield return "Cause = " + Cause.ToDisplayString();
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            foreach (var line in GetDetailsPartial(type))
                yield return line;
        }
    }

    /// <summary>
    /// Start record: only the start value at words 0..1 precedes the inherited fields.
    /// </summary>
    public class StuffEventTempStart : StuffEventTemp
    {
        // 0~1
        public float ValueStart { get; set; }

        public override void SetContents(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            // 0~1
            ValueStart = contents.ToFloat(0);

            SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            foreach (var line in GetDesc(type)) yield return line;
            foreach (var line in GetDetailsPartial(type)) yield return line;
        }

        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            var tModuleSelection = ModuleSelection;

            // Uses the same type-line rule as the end record, then prints the start value with one
            // decimal and the temperature unit.
            switch (tModuleSelection)
            {
                case EventTempSelection.MaxMin:
                    yield return "Type = " + ModuleSelection.ToDisplayString()
                        + " ( " + DiffSelectionA.ToDisplayString(true)
                        + " - " + DiffSelectionB.ToDisplayString(false) + " )";
                    break;
                default: yield return "Type = " + ModuleSelection.ToDisplayString(); break;
            }
            yield return string.Format("Start Value = {0:F1} [{1}]", ValueStart, UnitTemp.GetUnit());
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            foreach (var line in GetDetailsPartial(type))
                yield return line;
        }
    }
}
