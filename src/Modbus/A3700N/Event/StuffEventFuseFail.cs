/*
 * Abstract base for fuse-fail records, adding the phase they decode.
 */
namespace LanvoNix.Modbus.A3700N.Event {
    public abstract class StuffEventFuseFail : StuffEvent {
        public EventPhase Phase { get; set; }
    }
}
