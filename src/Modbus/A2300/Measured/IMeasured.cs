namespace LanvoNix.Modbus.A2300.Measured
{
    /// <summary>
    /// One block of measured data (the main unit's or a subunit's) whose values the recorder
    /// picks by their MeasDefinition attributes.
    /// </summary>
    public interface IMeasured
    {
    }
}
