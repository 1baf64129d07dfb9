using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Feedback information received to the Reset command.
    /// </summary>
    public class StuffUnitFeedbackFaultReset : IStuff
    {
        /// <summary>
        /// Target Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// Command result.
        /// </summary>
        public FaultResetCommandResult Result { get; set; }
    }
}
