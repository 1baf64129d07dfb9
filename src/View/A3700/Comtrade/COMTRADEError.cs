namespace LanvoNix.View.A3700.Comtrade
{
    /// <subtitle>
    /// Comtrade.Open, Write의 장애 형태
    /// </subtitle>
    public enum COMTRADEError
    {
        /// <summary>
        /// Write, Read and Convert name which step of the COMTRADE handling failed.
        /// </summary>
        Write,
        Read,
        Convert
    }
}
