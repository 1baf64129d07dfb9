using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Simple module status information of A2750P,PC,PH. 
    /// Monitors the state only the operating state of the MCU module P.
    /// </summary>
    class StuffUnitInfoSimpleP : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module P type.
        /// </summary>
        public ModuleTypeP ModuleTypeP { get; set; }
        
        /// <summary>
        /// MCU Module P Rated current.
        /// </summary>
        public UInt16 RatingCurrentP { get; set; }

        /// <summary>
        /// MCU Module P Motor FLC.
        /// </summary>
        public UInt16 MotorFlcP { get; set; }

        /// <summary>
        /// MCU Module P operation status.
        /// </summary>
        public OperationStateP OperationStateP { get; set; }
    }
}
