using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Measured.Recorder
{
    /// <summary>
    /// One recorded frame: its header and the blocks that hold valid data.
    /// </summary>
    public sealed class MeasuredDataForRec
    {
        public MeasuredDataInfo Info { get; set; }

        public List<IMeasured> Modules { get; set; } = new List<IMeasured>();
    }
}
