namespace LanvoNix.Modbus.A3700.Calib
{
    /// <summary>
    /// Calibration values read from the main unit or from a module (GetMainCalibParameter,
    /// GetModuleCalibParameter).
    /// </summary>
    public interface ICalibParameter
    {
    }
}
