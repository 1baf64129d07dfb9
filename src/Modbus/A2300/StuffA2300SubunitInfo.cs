namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Identity and versions of one subunit. Product name, type, size and rating are decoded from
    /// the subunit type code.
    /// </summary>
    public class StuffA2300SubunitInfo
    {
        public ushort SubunitID { get; set; }
        public ushort SubunitType { get; set; }
        public uint SerialNumber { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }

        public ManagedSubunitType ProductType => SubunitTypeTranslater.GetProductType(SubunitType);
        public string ProductName => SubunitTypeTranslater.GetProductName(SubunitType);
        public int? ProductSize => SubunitTypeTranslater.GetSize(SubunitType);
        public int RatingCurrent => SubunitTypeTranslater.GetRatedCurrent(SubunitType);

        /// <summary>
        /// Serial number as printed on the label, eight digits.
        /// </summary>
        public string GetSerialNumber()
        {
            return SerialNumber.ToString("D8");
        }
    }
}
