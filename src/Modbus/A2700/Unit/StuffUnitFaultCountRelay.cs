using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Relay fault count information.
    /// </summary>
    public class StuffUnitFaultCountRelay : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// Total Fault Count.
        /// </summary>
        public UInt16 AllFaults { get; set; }

        /// <summary>
        /// Thermal Fault Count.
        /// </summary>
        public UInt16 ThrFault { get; set; }

        /// <summary>
        /// Overcurrent Fault Count.
        /// </summary>
        public UInt16 OcrFault { get; set; }

        /// <summary>
        /// Phase-to-phase Overcurrent Fault Count.
        /// </summary>
        public UInt16 PocrFault { get; set; }

        /// <summary>
        /// Phase Sequener Fault Count.
        /// </summary>
        public UInt16 PsrFault { get; set; }

        /// <summary>
        /// Undercurrent Fault Count.
        /// </summary>
        public UInt16 UbcFault { get; set; }

        /// <summary>
        /// Jam Fault Count.
        /// </summary>
        public UInt16 JamFault { get; set; }

        /// <summary>
        /// Long Start Fault Count.
        /// </summary>
        public UInt16 LsrFault { get; set; }

        /// <summary>
        /// Residual Ground Fault Count.
        /// </summary>
        public UInt16 GrzFault { get; set; }

        /// <summary>
        /// Ground Fault Count.
        /// </summary>
        public UInt16 GrcFault { get; set; }

        /// <summary>
        /// Unbalancer Fault Count.
        /// </summary>
        public UInt16 UcrFault { get; set; }
    }
}
