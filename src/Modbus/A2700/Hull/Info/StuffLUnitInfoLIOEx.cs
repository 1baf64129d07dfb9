namespace LanvoNix.Modbus.A2700.Hull.Info
{
    /// <summary>
    /// <see cref="OperStateLIO"/>에 대한 확장 클래스.
    /// </summary>
    public static class StuffLUnitInfoLIOEx
    {
        /// <summary>
        /// UI표시에 적합한 문자열 표현.
        /// </summary>
        public static string ToDisplayString(this OperStateLIO it)
        {
            // Unknown states are shown quoted.
            switch (it)
            {
                case OperStateLIO.Unidentified: return "Unidentified";
                case OperStateLIO.IDConflict: return "ID Conflict";
                case OperStateLIO.Bootloader: return "Bootloader";
                case OperStateLIO.Operating: return "Operating";
            }
            return $"'{it}'";
        }
    }
}
