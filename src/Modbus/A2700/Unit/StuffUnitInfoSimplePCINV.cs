using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Simple module status information of A2750PC(ACB) and I[NV,OL].
    /// Monitors the communication state for A2750A2[PC, VOL, INV] modules.
    /// </summary>
    public class StuffUnitInfoSimplePCINV : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module PC in A2750A2 Motor operation state.
        /// </summary>
        public OperationStateP OperationStateP { get; set; }

        /// <summary>
        /// MCU Module INV in A2750A2 Motor Control operation state.
        /// </summary>
        public OperationStateINV OperationStateINV { get; set; }

        /// <summary>
        /// MCU Module PC in A2750A2 Motor Product Code.
        /// </summary>
        public UInt16 ProductCodeP { get; set; }

        /// <summary>
        /// MCU Module PC in A2750A2 Motor serial number.
        /// </summary>
        public UInt32 SerialNumberP { get; set; }

        /// <summary>
        /// MCU Module PC in A2750A2 Motor operation type.
        /// </summary>
        public ModuleTypeP ModuleTypeP { get; set; }

        /// <summary>
        /// Rated current of MCU Module PC in A2750A2 Motor.
        /// </summary>
        public UInt16 RatingCurrentP { get; set; }

        /// <summary>
        /// MCU Module INV in A2750A2 Motor control product code.
        /// </summary>
        public UInt16 ProductCodeINV { get; set; }

        /// <summary>
        /// MCU Module INV in A2750A2 Motor control Serial number.
        /// </summary>
        public UInt32 SerialNumberINV { get; set; }

        /// <summary>
        /// MCU Module INV in A2750A2 Motor control module type.
        /// </summary>
        public ModuleTypeINV ModuleTypeINV { get; set; }
       
        /// <summary>
        /// The INV module counts as present in any state other than Disconnected, the same rule
        /// used for P2 and D.
        /// </summary>
        public bool IsValidINV { get { return OperationStateINV != OperationStateINV.Disconnected; } }
    }
}
