namespace LanvoNix.Modbus
{
    /// <summary>
    /// The meter family a window, a connection or a cached setting belongs to (also named
    /// DaldadexType, see GlobalUsings.cs). None is not known yet; Incompatible is a device that
    /// answered but is none of these.
    /// </summary>
    public enum AccuraType
    {
        None = 0,
        A2300,
        A2500,
        A2700,
        A2750LM,
        A3000F,
        A3300E,
        A3300EN,
        A3500E,
        A3700,
        A3700N,
        Incompatible,
    }
}
