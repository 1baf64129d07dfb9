namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// One setup section with its main brick and its optional additional (notification) brick.
    /// </summary>
    internal sealed class SectionBricks<TType, TMain, TAddl>
    {
        public TType Type { get; }
        public TMain Main { get; }
        public TAddl Addl { get; }

        public SectionBricks(TType type, TMain main, TAddl addl)
        {
            Type = type;
            Main = main;
            Addl = addl;
        }
    }
}
