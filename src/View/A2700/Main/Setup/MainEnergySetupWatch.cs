namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// The fields of StuffMainEnergySetup the views bind, one XObject each.
    /// </summary>
    public class MainEnergySetupWatch : Watchable<LanvoNix.Modbus.A2700.Main.StuffMainEnergySetup>
    {
        public XObject KWhReceived { get; set; }
        public XObject KWhDelivered { get; set; }
        public XObject KVARhReceived { get; set; }
        public XObject KVARhDelivered { get; set; }
        public XObject KVAh { get; set; }
    }
}
