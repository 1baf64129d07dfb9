namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Normal is zero.
    /// </summary>
    public enum DigitalInputPolarity
    {
        Normal = 0,
        Reverse = 1,
    }
}
