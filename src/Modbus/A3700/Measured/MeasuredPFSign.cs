/*
 * Enumerates the sign states None, Lead and Lag, with None as zero.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public enum MeasuredPFSign
    {
        None,
        Lead,
        Lag,
    }
}
