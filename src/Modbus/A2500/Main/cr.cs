namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// One setup section with its main brick and its optional additional (notification) brick.
    /// </summary>
    internal sealed class cr<TType, TMain, TAddl>
    {
        public TType Type { get; }
        public TMain Main { get; }
        public TAddl Addl { get; }

        public cr(TType type, TMain main, TAddl addl)
        {
            Type = type;
            Main = main;
            Addl = addl;
        }
    }
}
