/*
 * Adds a start temperature to event data and reports it as a single detail line with a
 * degrees-Celsius unit.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Event
{
    public sealed class EventDataTemperatureStart : EventData
    {
        public float StartTemperature { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return $"Start Temperature = {StartTemperature} [℃]";
        }
    }
}
