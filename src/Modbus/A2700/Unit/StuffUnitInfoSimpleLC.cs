using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Simple module status information of A2750LC[I].
    /// Monitors the communication status of the MCU module LC.
    /// </summary>
    public class StuffUnitInfoSimpleLC : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU module LC operating state.
        /// </summary>
        public OperationStateLC OperationState { get; set; }
    }
}
