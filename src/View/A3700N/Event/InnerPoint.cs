namespace LanvoNix.View.A3700N.Event
{
    /// <summary>
    /// NWD點的數據
    /// </summary>
    public class InnerPoint
    {
        /// <summary>
        /// X pointion
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y pointion
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// NWD資料是否為空
        /// </summary>
        public bool lsEmpty { get; set; }

    }
}
