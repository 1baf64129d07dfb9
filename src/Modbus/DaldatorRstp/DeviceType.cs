namespace LanvoNix.Modbus.DaldatorRstp
{
    /// <summary>
    /// Model code in holding register 1. The A3700N (3701) and A3500 family (3500, 3501, 3502,
    /// 3550) codes are the ones the address probe in _ExtensionsSetup accepts; the others are
    /// this program's own numbering.
    /// </summary>
    public enum DeviceType : ushort
    {
        A3100L = 3100,
        A3100N_V2 = 3102,
        A3500N = 3500,
        A3500N_Ver2 = 3501,
        A3500N_Ver3 = 3502,
        A3550N = 3550,
        A3700P = 3700,
        A3700N = 3701,
        A3700N_V2 = 3702,
    }
}
