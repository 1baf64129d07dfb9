/*
 * Abstract base for power-quality curve records, adding a decoded phase.
 */
namespace LanvoNix.Modbus.A3700N.Event {
    public abstract class StuffEventPQCurve : StuffEvent {
        public EventPhase Phase { get; set; }
    }
}
