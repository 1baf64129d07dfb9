namespace LanvoNix.Modbus.A2700.Hull.Summary
{
    /// <summary>
    /// Base for per-module summaries; each subclass fixes the module type it describes.
    /// </summary>
    public abstract class StuffLUnitSummary : IStuff
    {
        public abstract ModuleTypeLIO ModuleTypeIO { get; }

        #region From IStuff
        /// <summary>
        /// Filled by the reader, not by the summary data itself.
        /// </summary>
        public ushort SubunitID { get; set; } // must touch this into <see cref="Chain.StuffChainLIO"/>. sub-application 읽기시의 쓰레기 필드.
        #endregion
    }
}
