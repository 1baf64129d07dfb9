namespace LanvoNix.View.A2500
{
    /// <summary>
    /// Watch of an A2500 setup whose sections come from the SectionAttribute of its properties, as
    /// the A2750LM watches read them.
    /// </summary>
    public class WatchableSmart<T> : A2750LM.WatchableSmart<T>
    {
    }
}
