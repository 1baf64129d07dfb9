using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The fifteen energy counters (kWh, kVARh, kVAh per phase) for the watch.
    /// </summary>
    public class WatchA3300EEnergyLevelSetup : Watchable<StuffA3300EEnergyLevelSetup>
    {
        public XObject KWhRecA { get; set; }
        public XObject KWhRecB { get; set; }
        public XObject KWhRecC { get; set; }
        public XObject KWhDelA { get; set; }
        public XObject KWhDelB { get; set; }
        public XObject KWhDelC { get; set; }
        public XObject KVARhPositiveA { get; set; }
        public XObject KVARhPositiveB { get; set; }
        public XObject KVARhPositiveC { get; set; }
        public XObject KVARhNegativeA { get; set; }
        public XObject KVARhNegativeB { get; set; }
        public XObject KVARhNegativeC { get; set; }
        public XObject KVAhRecA { get; set; }
        public XObject KVAhRecB { get; set; }
        public XObject KVAhRecC { get; set; }
    }
}
