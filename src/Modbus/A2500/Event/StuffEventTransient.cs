/*
 * Holds a transient event decoded from words 0..5 and renders it as text lines, with the summary
 * built from the detail and supplementary lines.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.Modbus.A2500.Event
{
    public class StuffEventTransient : StuffEvent
    {
        // 0
        public EventPhaseForTransient EventPhase { get; set; }
        // 1
        public ushort Occurrences { get; set; }
        // 2~3
        public float MaxDeltaVoltage { get; set; }
        // 4~5
        public float ScaleFactor { get; set; }

        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            // The summary is the detail lines followed by the supplementary lines; GetSupple
            // yields nothing, so the summary equals the detail listing.
            foreach (var line in GetDetails(type)) yield return line;
            foreach (var line in GetSupple(type)) yield return line;
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            var vDelta = StuffEventEx.GetStdPrefixString(MaxDeltaVoltage, 0);

            // The phase prints with the enum's default text, and the header stays "Phase" whatever
            // the VoltageType is.
            yield return string.Format("Phase = {0}", EventPhase);
            yield return string.Format("Number of Occurrences = {0}", Occurrences);
            yield return "Max Delta Voltage = " + vDelta + " [V]";
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            yield break;
        }

        /// <summary>
        /// There is no length or null guard here: the block must hold at least six words, and
        /// indexing word 0 of a null array throws.
        /// </summary>
        public override void SetContents(ushort[] contents)
        {
            // 0
            EventPhase = (EventPhaseForTransient)contents[0];
            // 1
            Occurrences = contents[1];
            // 2~3
            MaxDeltaVoltage = contents.ToFloat(2);
            // 4~5
            ScaleFactor = contents.ToFloat(4);
        }
    }
}
