using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Simple module status information of A2750D[CH,I][AO,485].
    /// Monitors the communication state of MCU module D.
    /// </summary>
    class StuffUnitInfoSimpleD : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// State of MCU Module D operation.
        /// </summary>
        public OperationStatePD OperationStateD { get; set; }

        /// <summary>
        /// MCU Module D type.
        /// </summary>
        public ModuleTypeD ModuleTypeD { get; set; }

        /// <summary>
        /// DCH module type.
        /// </summary>
        public ModuleTypeDCH ModuleTypeDCH { get; set; }
    }
}
