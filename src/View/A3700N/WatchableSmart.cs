namespace LanvoNix.View.A3700N
{
    /// <summary>
    /// Watch of an A3700N (and A3500E) setup whose sections come from the SectionAttribute of its
    /// properties, as the A2750LM watches read them.
    /// </summary>
    public class WatchableSmart<T> : A2750LM.WatchableSmart<T>
    {
    }
}
