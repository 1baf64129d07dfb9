namespace LanvoNix.View.A2500.Custom
{
    /// <summary>
    /// Chooses the display order. VolumeGatheredFirst is zero, the default.
    /// </summary>
    public enum InnerDisplayOrder
    {
        VolumeGatheredFirst = 0,
        VolumeIntegratedFirst = 0x1
    }
}
