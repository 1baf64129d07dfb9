using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Simple module status information of A2750PD[CH][AO][485][I].
    /// Monitors the state only the operating state of the MCU module P and D.
    /// </summary>
    class StuffUnitInfoSimplePD : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module P operation state.
        /// </summary>
        public OperationStateP OperationStateP { get; set; }

        /// <summary>
        /// MCU Module P Module communication configuration for PXU.
        /// </summary>
        public McuTypeP McuTypeP { get; set; }

        /// <summary>
        /// MCU Module D operation state.
        /// </summary>
        public OperationStatePD OperationStateD { get; set; }

        /// <summary>
        /// MCU module D type.
        /// </summary>
        public ModuleTypeD ModuleTypeD { get; set; }
    }
}
