namespace LanvoNix.Modbus
{
    /// <summary>
    /// On/off word of a setting: 0 is Disable and 1 is Enable, as the register reads compare it
    /// (buffer[0] == 1 ? Enable : Disable). Deactive and All are the default marks the A2750LM
    /// views show for its logic function and buzzer.
    /// </summary>
    public enum EnableState : ushort
    {
        Disable = 0,
        Enable = 1,
        Deactive = 2,
        All = 3,
    }

    public static class _EnumModbus
    {
        public static string ToDisplayString(this EnableState it)
        {
            switch (it)
            {
                case EnableState.Disable: return "Disable";
                case EnableState.Enable: return "Enable";
                case EnableState.Deactive: return "Deactive";
                case EnableState.All: return "All";
            }
            return it.ToString();
        }
    }
}
