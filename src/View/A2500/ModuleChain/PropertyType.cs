namespace LanvoNix.View.A2500.ModuleChain
{
    /// <summary>
    /// Which part of the meter a chain request stands for; passed as the handler's user state.
    /// </summary>
    internal enum PropertyType
    {
        Main,
    }
}
