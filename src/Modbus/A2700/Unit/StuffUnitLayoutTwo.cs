using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Setup panel information.
    /// </summary>
    public class StuffUnitLayoutTwo : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        #region Monitoring item (Common)

        /// <summary>
        /// Required motor module type for this panel.
        /// </summary>
        public ModuleTypeP ModuleTypeP { get; set; }

        /// <summary>
        /// Required control module type for this panel.
        /// </summary>
        public ModuleTypeLC ModuleTypeLC { get; set; }

        /// <summary>
        /// Panel overall lock state.
        /// </summary>
        public TotalLockState TotalLockState { get; set; }

        /// <summary>
        /// Panel name.
        /// </summary>
        public String PanelName { get; set; }

        /// <summary>
        /// Motor status details.
        /// </summary>
        public MotorStateDetail MotorDetail { get; set; }

        /// <summary>
        /// MCU Module P operating state.
        /// </summary>
        public OperationStateP OperationStateP { get; set; }

        /// <summary>
        /// MCU module P LC pairing state.
        /// </summary>
        public MatchingStateP LCMatchingStateP { get; set; }

        /// <summary>
        /// Whether 'match with LC' is enabled.
        /// </summary>
        public EnableState LCCheckFunc { get; set; }

        /// <summary>
        /// MCU module LC lock state.
        /// </summary>
        public LCLockState LCLockState { get; set; }

        /// <summary>
        /// Motor operation state.
        /// </summary>
        public OperatingState MotorOperationState { get; set; }

        /// <summary>
        /// Motor control mode.
        /// </summary>
        public MotorControlMode MotorControlMode { get; set; }

        #endregion

        #region Monitoring items for the purposes of Ground Fault, TCU
        /// <summary>
        /// Data validity.
        /// </summary>
        public bool Data_Validity { get; set; }

        /// <summary>
        /// Residual ground current value.
        /// </summary>
        public float Residual_Ground_Current { get; set; }

        /// <summary>
        /// Ground current value.
        /// </summary>
        public float Ground_Current { get; set; }

        /// <summary>
        /// A-phase leakage current / B-phase Leakage current / C-phase leakage current.
        /// </summary>
        public float Current_Ratio { get; set; }

        /// <summary>
        /// Motor TCU value.
        /// </summary>
        public float TCU { get; set; }
    
        #endregion
    }
}
