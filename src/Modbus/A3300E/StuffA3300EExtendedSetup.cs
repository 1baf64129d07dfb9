namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// Holds the energy display digit setting, labelled Auto or Low-Fix.
    /// </summary>
    public class StuffA3300EExtendedSetup
    {
        public EnergyDisplayDigit EnergyDigit { get; set; }
    }
}
