namespace LanvoNix.View.A2700.Common.Chain
{
    /// <summary>
    /// Define the reference between the adjacent unit and the slot.
    /// </summary>
    public enum ReferenceLC : short
    {
        /// <summary>
        /// A2700 is before the slot.
        /// </summary>
        Before = -1,
        /// <summary>
        /// A2700 is between the slots.
        /// </summary>
        Between = 0,
        /// <summary>
        /// A2700 is after the slot.
        /// </summary>
        After = 1,

        /// <summary>
        /// A2750 is above the LC.
        /// </summary>
        None = 2,

        /// <summary>
        /// Slot is to be deleted.
        /// </summary>
        Delete = 3
    }
}
