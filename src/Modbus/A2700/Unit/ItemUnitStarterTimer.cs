namespace LanvoNix.Modbus.A2700.Unit
{
    public class ItemUnitStarterTimer
    {
        /// <summary>
        /// Upper bound on Order for a starter timer item.
        /// </summary>
        public const int MAX_ORDER = 10;

        public ushort SubunitID { get; set; }
        public ushort Order { get; set; }
        public ushort Max { get; set; }
        public ushort Min { get; set; }
        public ushort Value { get; set; }
        public string ValueName { get; set; }

        /// <summary>
        /// The slot as the LC panel names it (0 to 9), and as the 1-based setting number the newer
        /// LC panel uses.
        /// </summary>
        public ushort SubvariableID => Order;
        public ushort SettingNumber => (ushort)(Order + 1);
    }
}
