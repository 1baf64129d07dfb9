using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Supercap information for A2750PC(ACB) and INV.
    /// </summary>
    public class StuffUnitInfoSupercap : IStuff
    {
        /// <summary>
        /// These are the lowest board revisions for which supercap data counts as valid on each
        /// module.
        /// </summary>
        private const UInt16 SUPPORTED_INV_VER = 3;
        private const UInt16 SUPPORTED_PC_VER = 3;

        /// <summary>
        /// Specify the Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// PC operation state.
        /// </summary>
        public OperationStateP OperationStatePC { get; set; }

        /// <summary>
        /// INV operation state.
        /// </summary>
        public OperationStateINV OperationStateINV { get; set; }

        /// <summary>
        /// PC board version.
        /// </summary>
        public UInt16 MainBoardHwRevisionNumberPC { get; set; }

        /// <summary>
        /// INV board version.
        /// </summary>
        public UInt16 MainBoardHwRevisionNumberINV { get; set; }

        /// <summary>
        /// The PC check needs the Operating state exactly, which is stricter than the INV check
        /// below.
        /// </summary>
        public bool IsValidPC
        {
            get
            {
                // Written as not-less-than, so the board revision must be at least 3.
                return (
                    OperationStatePC == OperationStateP.Operating &&
                    !(MainBoardHwRevisionNumberPC < SUPPORTED_PC_VER) 
                    );
            }
        }

        /// <summary>
        /// The INV check accepts any state other than Disconnected, provided the board revision is
        /// at least 3.
        /// </summary>
        public bool IsValidINV
        {
            get
            {
                return (
                    OperationStateINV != OperationStateINV.Disconnected &&
                    !(MainBoardHwRevisionNumberINV < SUPPORTED_INV_VER)
                    );
            }
        }
    }
}
