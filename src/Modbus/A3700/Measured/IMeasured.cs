namespace LanvoNix.Modbus.A3700.Measured
{
    /// <summary>
    /// One block of measured data (the main unit's or a module's) whose values the recorder picks
    /// by their MeasDefinition attributes.
    /// </summary>
    public interface IMeasured
    {
    }
}
