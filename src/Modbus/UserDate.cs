namespace LanvoNix.Modbus
{
    /// <summary>
    /// A date kept as the device keeps it, one register each for year, month and day (the install
    /// date of the setups); shown as "1970-01-01".
    /// </summary>
    public struct UserDate
    {
        public UserDate(ushort year, ushort month, ushort day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        public ushort Year { get; set; }
        public ushort Month { get; set; }
        public ushort Day { get; set; }

        public override string ToString()
        {
            return string.Format("{0:D4}-{1:D2}-{2:D2}", Year, Month, Day);
        }
    }
}
